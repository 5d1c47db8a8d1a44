/*
 * On Start, calls RandomCur on the FrameAnimation found under each direct child's "animation"
 * child.
 */
using UnityEngine;
using XLua;

[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp]
public class ButterflyInit : MonoBehaviour {
    void Start() {
        // Caches childCount once, so only direct children present at loop start are visited.
        for (int i = 0, max = transform.childCount; i < max; i++) {
            transform.GetChild(i).ExChild("animation").ExComponet<FrameAnimation>().RandomCur();
        }
    }
}
