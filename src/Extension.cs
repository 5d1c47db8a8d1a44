using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ZENRIREN.Fun;

/// <summary>
/// Short helpers on UI nodes (children by name, components, labels, tabs, icons, tweens), on the
/// values the data keep masked (ExXor) and on protocol values (times, optional numbers).
/// </summary>
[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public static class Extension
{
    /// <summary>The mask of ExXor; a stored 0 reads as this, so masked values are set before use.</summary>
    public const int XOR_KEY = 0x2B7E1516;

    #region nodes

    /// <summary>
    /// The child of that name (or path "a/b"), or with bRecursive the first node of that name
    /// anywhere below. A child that a blank (placeholder) node lacks is made, and gets the event
    /// handler that its scene or window has a handler for.
    /// </summary>
    public static Transform ExChild(this Transform t, string name, bool bRecursive = false)
    {
        if (t == null)
            return null;
        Transform child = bRecursive ? FindDeep(t, name) : null;
        if (child != null)
            return child;
        int count = t.childCount;
        child = t.Find(name);
        if (child == null)
            Debug.LogWarningFormat("[Extension] {0} has no child {1}", t.name, name);
        else if (t.childCount > count)
            UIBase.BindNode(child);
        return child;
    }

    private static Transform FindDeep(Transform t, string name)
    {
        for (int i = 0; i < t.childCount; i++)
        {
            if (t.GetChild(i).name == name)
                return t.GetChild(i);
        }
        for (int i = 0; i < t.childCount; i++)
        {
            Transform found = FindDeep(t.GetChild(i), name);
            if (found != null)
                return found;
        }
        return null;
    }

    public static T ExComponet<T>(this Transform t)
    {
        return t == null ? default(T) : t.GetComponent<T>();
    }

    /// <summary>The component, added when the node has none.</summary>
    public static T ExAddMisCom<T>(this Transform t) where T : Component
    {
        T c = t.GetComponent<T>();
        return c != null ? c : t.gameObject.AddComponent<T>();
    }

    public static T ExParentComponet<T>(this Transform t)
    {
        return t.GetComponentInParent<T>();
    }

    public static T ExComponetChild<T>(this Transform t)
    {
        T[] all = t.GetComponentsInChildren<T>(true);
        return all.Length > 0 ? all[0] : default(T);
    }

    public static List<T> ExAllComponet<T>(this Transform t)
    {
        return new List<T>(t.GetComponentsInChildren<T>(true));
    }

    public static void ExSetActive(this Transform t, bool active)
    {
        if (t != null)
            t.gameObject.SetActive(active);
    }

    public static void ExSetActive(this GameObject go, bool active)
    {
        if (go != null)
            go.SetActive(active);
    }

    public static bool ExGetActive(this Transform t)
    {
        return t != null && t.gameObject.activeSelf;
    }

    /// <summary>Moves the node under parent, at its origin, with its own size and its parent's layer.</summary>
    public static void ExSetParent(this Transform t, Transform parent)
    {
        t.SetParent(parent, false);
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        if (parent != null)
            t.gameObject.layer = parent.gameObject.layer;
    }

    /// <summary>Turns the node's touch colliders on or off.</summary>
    public static void ExBoxActive(this Transform t, bool active)
    {
        foreach (Collider2D box in t.GetComponents<Collider2D>())
            box.enabled = active;
    }

    /// <summary>Shows the node's tab of that index (TabGroup) and returns it.</summary>
    public static Transform ExSetTab(this Transform t, int index)
    {
        return t.ExAddMisCom<TabGroup>().SetTab(index);
    }

    public static Transform ExSetTab(this Transform t, string name)
    {
        return t.ExAddMisCom<TabGroup>().SetTab(name);
    }

    /// <summary>Keeps parameters in the node's name for its event handler (see OnEventHandle).</summary>
    public static void ExSetAllParam(this Transform t, params object[] param)
    {
        OnEventHandle.SetAllParam(t, param);
    }

    public static void ExSetParam(this Transform t, int index, object param)
    {
        OnEventHandle.SetParam(t, index, param);
    }

    #endregion

    #region labels

    public static UILabel ExLabel(this Transform t)
    {
        return t.GetComponent<UILabel>();
    }

    public static LocalizationLabel ExLocalLabel(this Transform t)
    {
        return t.ExAddMisCom<LocalizationLabel>();
    }

    public static Transform ExSetLabel(this Transform t, string text)
    {
        UILabel label = t.ExLabel();
        if (label != null)
            label.text = text;
        return t;
    }

    /// <summary>Shows the language label of that id.</summary>
    public static Transform ExSetLocalLabel(this Transform t, int lbid)
    {
        t.ExLocalLabel().SetID(lbid);
        return t;
    }

    /// <summary>Fills the node's language label with these values (numbers are label ids, shown as their text).</summary>
    public static Transform ExSetLocalLabelParam(this Transform t, params object[] param)
    {
        t.ExLocalLabel().RefreshParam(param);
        return t;
    }

    /// <summary>Types the label's text out a few characters at a time, then calls onFinish.</summary>
    public static void ExPlayLbWriterEff(this Transform t, Action onFinish)
    {
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(WriteLabel(t.ExLabel(), onFinish));
    }

    private static IEnumerator WriteLabel(UILabel label, Action onFinish)
    {
        string text = label != null ? label.text ?? string.Empty : string.Empty;
        const float charsPerSecond = 20f;
        for (float shown = 0f; label != null && shown < text.Length; shown += charsPerSecond * Time.deltaTime)
        {
            label.text = text.Substring(0, (int)shown);
            yield return null;
        }
        if (label != null)
            label.text = text;
        if (onFinish != null)
            onFinish();
    }

    public static void ExContentResizeBgRefresh(this Transform t)
    {
        t.ExAddMisCom<ContentResizeBg>().Refresh();
    }

    public static void ExAllContentResizeBgRefresh(this Transform t)
    {
        foreach (ContentResizeBg bg in t.GetComponentsInChildren<ContentResizeBg>(true))
            bg.Refresh();
    }

    /// <summary>Keeps the node placed after target (see BlockAline), space apart.</summary>
    public static void ExBlockAline(this Transform t, Transform target, float space)
    {
        BlockAline block = t.ExAddMisCom<BlockAline>();
        block.target = target;
        block.space = space;
        block.Refresh();
    }

    public static void ExBlockAlineRefresh(this Transform t)
    {
        t.ExAddMisCom<BlockAline>().Refresh();
    }

    #endregion

    #region icons and textures

    public static UITexture ExTexture(this Transform t)
    {
        return t.GetComponent<UITexture>();
    }

    public static void ExSetTexture(this Transform t, Texture tex)
    {
        UITexture texture = t.ExTexture();
        if (texture != null)
            texture.mainTexture = tex;
    }

    /// <summary>Shows the icon of that name (under Texture/Icon) at its own size.</summary>
    public static void ExSetIcon(this Transform t, string iconName)
    {
        SetIcon(t, IconManager.LoadIcon(iconName));
    }

    /// <summary>Shows the icon of the item of that gid at its own size (none for an invalid gid).</summary>
    public static void ExSetIcon(this Transform t, int gid)
    {
        SetIcon(t, IconManager.LoadIcon(gid));
    }

    public static void ExSetIconDefault(this Transform t)
    {
        SetIcon(t, ResourcesMgr.LoadAsset<Texture>(IconManager.ICON_PATH + IconManager.DEFAULT_ICON));
    }

    public static void ExSetIconNull(this Transform t)
    {
        t.ExSetTexture(null);
    }

    /// <summary>Shows the loading icon, then the icon of that name once loaded.</summary>
    public static void ExSetIconAsync(this Transform t, string iconName)
    {
        UITexture texture = t.ExTexture();
        texture.mainTexture = IconManager.LoadIconAsync(iconName, tex =>
        {
            if (texture != null)
                texture.mainTexture = tex;
        });
    }

    /// <summary>As ExSetIconAsync, at the icon's own size; onLoaded gets the icon.</summary>
    public static void ExSetIconPrefectAsync(this Transform t, string iconName, Action<Texture> onLoaded = null)
    {
        UITexture texture = t.ExTexture();
        texture.mainTexture = IconManager.LoadIconAsync(iconName, tex =>
        {
            if (texture != null)
            {
                texture.mainTexture = tex;
                texture.ExMakePixelPrefect();
            }
            if (onLoaded != null)
                onLoaded(tex);
        });
    }

    /// <summary>Shows the icon at its own shape, fitted inside the node's present size.</summary>
    public static Transform ExSetIconLimit(this Transform t, string iconName)
    {
        SetIconLimit(t, IconManager.LoadIcon(iconName));
        return t;
    }

    public static Transform ExSetIconLimit(this Transform t, int gid)
    {
        SetIconLimit(t, IconManager.LoadIcon(gid));
        return t;
    }

    private static void SetIcon(Transform t, Texture tex)
    {
        UITexture texture = t.ExTexture();
        if (texture == null)
            return;
        texture.mainTexture = tex;
        texture.ExMakePixelPrefect();
    }

    private static void SetIconLimit(Transform t, Texture tex)
    {
        UITexture texture = t.ExTexture();
        if (texture == null)
            return;
        int maxWidth = texture.width, maxHeight = texture.height;
        texture.mainTexture = tex;
        Vector2 size = IconSize(tex);
        if (size.x <= 0f || size.y <= 0f)
            return;
        float scale = Mathf.Min(maxWidth / size.x, maxHeight / size.y);
        texture.width = Mathf.RoundToInt(size.x * scale);
        texture.height = Mathf.RoundToInt(size.y * scale);
    }

    private static Vector2 IconSize(Texture tex)
    {
        Vector2 size = IconManager.GetTexSize(tex);
        if (size == Vector2.zero && tex != null)
            size = new Vector2(tex.width, tex.height);
        return size;
    }

    /// <summary>Gives the texture widget the icon's own size.</summary>
    public static void ExMakePixelPrefect(this UITexture texture)
    {
        Vector2 size = IconSize(texture.mainTexture);
        if (size.x <= 0f || size.y <= 0f)
            return;
        texture.width = Mathf.RoundToInt(size.x);
        texture.height = Mathf.RoundToInt(size.y);
    }

    #endregion

    #region animations

    /// <summary>Plays the node's tweens from their start (forward) or end, then calls onFinish.</summary>
    public static void ExPlayITween(this Transform t, bool forward = true, Action onFinish = null)
    {
        float time = 0f;
        foreach (UITweener tween in t.GetComponents<UITweener>())
        {
            tween.ResetToBeginning();
            if (forward)
                tween.PlayForward();
            else
                tween.PlayReverse();
            time = Mathf.Max(time, tween.duration);
        }
        if (onFinish != null)
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(After(time, onFinish));
    }

    public static void ExEnableITween(this Transform t, bool enable)
    {
        foreach (UITweener tween in t.GetComponents<UITweener>())
            tween.enabled = enable;
    }

    /// <summary>After delay seconds, fades the node in (active) or out over time seconds, then calls onFinish.</summary>
    public static void ExPlayFadeInOut(this Transform t, bool active, Action onFinish, float time = 0.5f, float delay = 0f)
    {
        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(Fade(t, active ? 1f : 0f, time, delay, onFinish));
    }

    private static IEnumerator Fade(Transform t, float to, float time, float delay, Action onFinish)
    {
        if (delay > 0f)
            yield return new WaitForSeconds(delay);
        UIRect[] rects = t == null ? new UIRect[0] : t.GetComponents<UIRect>();
        UIRect rect = rects.Length > 0 ? rects[0] : null;
        if (rect != null)
        {
            float from = rect.alpha;
            for (float passed = 0f; passed < time && rect != null; passed += Time.deltaTime)
            {
                rect.alpha = Mathf.Lerp(from, to, passed / time);
                yield return null;
            }
            if (rect != null)
                rect.alpha = to;
        }
        if (onFinish != null)
            onFinish();
    }

    private static IEnumerator After(float time, Action action)
    {
        if (time > 0f)
            yield return new WaitForSeconds(time);
        action();
    }

    /// <summary>Plays the node's current Spine animation again from its start.</summary>
    public static void ExPlaySpineAnimAgain(this Transform t)
    {
        var skeleton = t.GetComponent<Spine.Unity.SkeletonAnimation>();
        var current = skeleton == null || skeleton.state == null ? null : skeleton.state.GetCurrent(0);
        if (current != null)
            skeleton.state.SetAnimation(0, current.animation.name, current.loop);
    }

    public static void FunBigBounce(this Transform t, float duration = 0.25f, float scale = 0.8f, float bounce = 10f, bool bResetScale = false)
    {
        FunAnimation.FunBigBounce(t, duration, scale, bounce, bResetScale);
    }

    public static void FunSmallBigBounce(this Transform t, float duration = 0.1f, float scale = 0.9f, float bounce = 5f)
    {
        FunAnimation.FunSmallBigBounce(t, duration, scale, bounce);
    }

    #endregion

    #region values

    /// <summary>Masks or unmasks a stored value: applied twice it gives the value back.</summary>
    public static int ExXor(this int value)
    {
        return value ^ XOR_KEY;
    }

    public static long ExXor(this long value)
    {
        return value ^ XOR_KEY;
    }

    public static long ExToMilliseconds(this TimeSpan time)
    {
        return (long)time.TotalMilliseconds;
    }

    public static long ExToMilliseconds(this TimeSpan? time)
    {
        return time.HasValue ? time.Value.ExToMilliseconds() : 0L;
    }

    /// <summary>Milliseconds since 1970-01-01 UTC (a time of unspecified kind is taken as UTC).</summary>
    public static long ExToMilliseconds(this DateTime time)
    {
        DateTime utc = time.Kind == DateTimeKind.Local ? time.ToUniversalTime() : time;
        return (long)(utc - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
    }

    public static long ExToMilliseconds(this DateTime? time)
    {
        return time.HasValue ? time.Value.ExToMilliseconds() : 0L;
    }

    public static int ExToInt(this int? value)
    {
        return value ?? 0;
    }

    public static long ExToInt(this long? value)
    {
        return value ?? 0L;
    }

    /// <summary>The value of the key, or the default when it has none.</summary>
    public static V GetValue<K, V>(this Dictionary<K, V> dic, K key)
    {
        V value;
        return dic != null && dic.TryGetValue(key, out value) ? value : default(V);
    }

    #endregion
}
