/*
 * Shows exactly one direct child, the one named "up" or "down" to match the current state, and
 * hides every other child. Start applies the serialized state. OnClick flips the state and
 * SetStatus sets it, and both reapply it at once.
 */
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class BtnUpDownTab : MonoBehaviour
{
    public const string DOWN_NAME = "down";
    public const string UP_NAME = "up";

    [SerializeField]
    private BtnUpDownType m_type;

	// Use this for initialization
	void Start ()
    {
        Refresh();
	}
	
	public void OnClick()
    {
        // Down becomes Up and any other value becomes Down.
        m_type = (m_type == BtnUpDownType.Down ? BtnUpDownType.Up : BtnUpDownType.Down);
        Refresh();
    }

    public void SetStatus(BtnUpDownType type)
    {
        m_type = type;
        Refresh();
    }

    public void Refresh()
    {
        string nameY = m_type == BtnUpDownType.Up ? UP_NAME : DOWN_NAME;
        int childCount = this.transform.childCount;
        for (int i = 0, imax = childCount; i < imax; ++i)
        {
            Transform child = transform.GetChild(i);
            // If no child has the matching name, every child ends up hidden.
            if (child.name == nameY)
            {
                child.gameObject.SetActive(true);
            }
            else
            {
                child.gameObject.SetActive(false);
            }
        }
    }
}
