using UnityEngine;
using XLua;

/// <summary>
/// A text block that mixes a picture with its language label (PokedexScene's plant story: the
/// icon sits at the "top" node, the text in the UILabel beside this component). SetID shows the
/// label of that id.
/// </summary>
[LuaCallCSharp, Hotfix]
public class MixedLabel : MonoBehaviour
{
    public void SetID(int lbid)
    {
        UILabel label = GetComponent<UILabel>();
        if (label != null)
            label.text = LanguageModel.GetLabel(lbid);
    }
}
