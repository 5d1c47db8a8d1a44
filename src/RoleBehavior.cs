/*
 * Plays a role's timed reactions on the child nodes "touch", "expression" and "word". Each public
 * call starts a coroutine that shows its node, turns off the parent's BoxCollider2D for the
 * reaction's duration, then hides the node and turns the collider back on. The durations come from
 * the public fields.
 */
using System.Collections;
using UnityEngine;


[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public class RoleBehavior:MonoBehaviour
{
    public float touchTime = 4f;
    public float showExpTime = 3f;
    public float sayWordTime = 3f;
    public int wordLength = 300;

    // Awake, so that a reaction asked for as soon as the behaviour is on the node is not hidden
    // again a frame later.
    private void Awake()
    {
        transform.ExChild("touch").ExSetActive(false);
        transform.ExChild("expression").ExSetActive(false);
        // The word bubble is hidden by zero scale rather than by deactivation; ShowWord restores
        // scale one before showing it.
        transform.ExChild("word").transform.localScale = Vector3.zero;
    }

    public void Touch()
    {
        StartCoroutine(TouchAnimation());
    }

    private IEnumerator TouchAnimation()
    {
        transform.ExChild("touch").ExSetActive(true);
        // The collider sits on the parent node, so the parent must carry a BoxCollider2D or this
        // line throws.
        transform.parent.ExComponet<BoxCollider2D>().enabled = false;
        yield return new WaitForSeconds(touchTime);
        transform.ExChild("touch").ExSetActive(false);
        transform.parent.ExComponet<BoxCollider2D>().enabled = true;
    }

    public void ShowExp(RoleMood mood)
    {
        StartCoroutine(ShowExpression(mood));
    }
    private IEnumerator ShowExpression(RoleMood mood)
    {
        transform.ExChild("expression").ExSetActive(true);
        transform.parent.ExComponet<BoxCollider2D>().enabled = false;
        var comp = transform.ExChild("expression").ExComponet<TabGroup>();
        // Maps each RoleMood to a tab name on the expression's TabGroup.
        switch (mood)
        {
            case RoleMood.Unhappy:
                comp.SetTab("buxihuan");
                break;
            case RoleMood.General:
                comp.SetTab("yiban");
                break;
            case RoleMood.Happy:
                comp.SetTab("xihuan");
                break;
            case RoleMood.High:
                comp.SetTab("chaoxihuan");
                break;
            // An unknown mood is logged and the expression hidden, but the collider still stays
            // off for showExpTime.
            default:
                Debug.Log(mood);
                transform.ExChild("expression").ExSetActive(false);
                break;
        }
        
        yield return new WaitForSeconds(showExpTime);
        transform.ExChild("expression").ExSetActive(false);
        transform.parent.ExComponet<BoxCollider2D>().enabled = true;
    }

    public void SayWord(int lbID, float delay = 0f)
    {
        StartCoroutine(ShowWord(lbID, delay));
    }
    private IEnumerator ShowWord(int lbID, float delay = 0f)
    {
        // The delay passes before anything changes, so FriendControl's 1 second delay lets its own
        // dialog appear first.
        yield return new WaitForSeconds(delay);
        transform.parent.ExComponet<BoxCollider2D>().enabled = false;
        var word = transform.ExChild("word");
        word.transform.localScale = Vector3.one;
        word.ExSetLocalLabel(lbID);
        word.ExContentResizeBgRefresh();
        // The pop animation gets the same sayWordTime as the wait below, so the collider comes
        // back when the bubble ends.
        ZENRIREN.Fun.FunAnimation.PopShowAndHideAnim(word, sayWordTime);
        yield return new WaitForSeconds(sayWordTime);
        transform.parent.ExComponet<BoxCollider2D>().enabled = true;
    }

    private void Update()
    {
    }

}
