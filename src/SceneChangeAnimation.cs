/*
 * Plays a full-UI fade using a single prefab instance placed under the UI root. GetTransform
 * creates it on first use and keeps it in a static. Play reconfigures the same FadeInOutMono on
 * each call.
 */
using System;
using UnityEngine;
using XLua;

[LuaCallCSharp,Hotfix]
public class SceneChangeAnimation
{
    public const string PrefabPath = "Prefab/Animation/scene_change_animation.prefab";

    private static Transform m_trans;

    private static Transform GetTransform()
    {
        // A destroyed Unity object compares equal to null, so the instance is recreated if it has
        // been destroyed.
        if(m_trans == null)
        {
            var prefab = ResourcesMgr.LoadAsset<GameObject>(PrefabPath, null);
            m_trans = GameObject.Instantiate(prefab).transform;
            m_trans.name = prefab.name;

            var uiRoot = UIRootMgr.GetUIRoot();
            m_trans.ExSetParent(uiRoot.transform);
        }
        return m_trans;
    }

    public static void Play(bool active, Action onFinishCallback = null)
    {
        var _trans = GetTransform();
        var _fadeInOut = _trans.ExAddMisCom<FadeInOutMono>();
        // Passing true plays FadeOut, and false plays FadeIn.
        _fadeInOut.fadeType = active ? FadeType.FadeOut : FadeType.FadeIn;
        _fadeInOut.onComplete = onFinishCallback;
        _fadeInOut.fadeInTime = 0.1f;
        _fadeInOut.Play();
    }
}
