using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// 野花
/// A wild flower on the lawn: a child of OutdoorScene's flower_root, named by its grass index,
/// whose tab 0 is the plain flower and tab 1 the lucky one (RefreshFlower sets them). A tap reaps
/// it once: OutdoorModel.HaveFlower pays a plain flower's price at once and puts the index in the
/// next ReapGrass request (a lucky one is paid by the server's reply), then HaveFlowerAnimation
/// plays and the flower is gone.
/// </summary>
[LuaCallCSharp]
[Hotfix]
public class FlowerItem : MonoBehaviour
{
    /// <summary>How long a reaped flower takes to fly up and fade.</summary>
    private const float HAVE_TIME = 0.6f;

    private void OnClick()
    {
        BoxCollider2D box = GetComponent<BoxCollider2D>();
        int index;
        if (box == null || !box.enabled || !int.TryParse(name, out index))
        {
            return;
        }
        box.enabled = false;
        bool bLuck = OutdoorModel.HaveFlower(index);
        HaveFlowerAnimation(bLuck);
    }

    /// <summary>
    /// The flower flies up and fades, then hides; a lucky one shows its lucky look while it goes.
    /// </summary>
    public void HaveFlowerAnimation(bool bLuck)
    {
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE(bLuck ? "OutdoorScene/have_luck_flower" : "OutdoorScene/have_flower");
        if (bLuck)
        {
            transform.ExSetTab(1);
        }
        StopAllCoroutines();
        StartCoroutine(FlyAndHide());
    }

    private IEnumerator FlyAndHide()
    {
        Vector3 start = transform.localPosition;
        UIWidget widget = GetComponent<UIWidget>();
        for (float t = 0f; t < HAVE_TIME; t += Time.deltaTime)
        {
            transform.localPosition = start + new Vector3(0f, 80f * t / HAVE_TIME, 0f);
            if (widget != null)
            {
                widget.alpha = 1f - t / HAVE_TIME;
            }
            yield return null;
        }
        transform.localPosition = start;
        if (widget != null)
        {
            widget.alpha = 1f;
        }
        gameObject.SetActive(false);
    }
}
