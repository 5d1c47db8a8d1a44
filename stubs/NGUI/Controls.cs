// Stand-in for NGUI: the input controls the game uses (UIProgressBar, UISlider, UIInput,
// UIPopupList, UIDragDropItem) and UICamera, whose Notify delivers an event to a GameObject as a
// touch on it would (the host's clicks come through it). Controls keep the values set on them, and
// run their onChange list (EventDelegate) when a value changes.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    private float m_value = 1f;

    public List<EventDelegate> onChange = new List<EventDelegate>();

    public float value
    {
        get { return m_value; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (v == m_value)
                return;
            m_value = v;
            EventDelegate.Execute(onChange);
        }
    }

    internal override object CloneForInstantiate()
    {
        var copy = (UIProgressBar)base.CloneForInstantiate();
        copy.onChange = new List<EventDelegate>(onChange);
        return copy;
    }
}

public class UISlider : UIProgressBar
{
}

public class UIInput : MonoBehaviour
{
    private string m_value = "";

    public string defaultText = "";

    public List<EventDelegate> onChange = new List<EventDelegate>();

    public string value
    {
        get { return m_value; }
        set
        {
            string v = value ?? "";
            if (v == m_value)
                return;
            m_value = v;
            EventDelegate.Execute(onChange);
        }
    }

    internal override object CloneForInstantiate()
    {
        var copy = (UIInput)base.CloneForInstantiate();
        copy.onChange = new List<EventDelegate>(onChange);
        return copy;
    }
}

public class UIPopupList : MonoBehaviour
{
    public List<string> items = new List<string>();
    public List<EventDelegate> onChange = new List<EventDelegate>();
    private string m_value;

    public string value
    {
        get { return m_value; }
        set
        {
            if (value == m_value)
                return;
            m_value = value;
            EventDelegate.Execute(onChange);
        }
    }

    internal override object CloneForInstantiate()
    {
        var copy = (UIPopupList)base.CloneForInstantiate();
        copy.items = new List<string>(items);
        copy.onChange = new List<EventDelegate>(onChange);
        return copy;
    }
}

/// <summary>An item the player drags: a drag moves it with the pointer.</summary>
public class UIDragDropItem : MonoBehaviour
{
    protected virtual void Start()
    {
    }

    protected virtual void OnDrag(Vector2 delta)
    {
        transform.localPosition += (Vector3)delta;
    }
}

[RequireComponent(typeof(Camera))]
public class UICamera : MonoBehaviour
{
    private static readonly List<UICamera> s_list = new List<UICamera>();

    /// <summary>The event camera that sends the events, and its Camera.</summary>
    public static UICamera current;
    public static Camera currentCamera;

    /// <summary>Where the last touch hit, in world space.</summary>
    public static Vector3 lastWorldPosition;

    public int eventReceiverMask = -1;
    public float rangeDistance = -1f;

    private void OnEnable()
    {
        s_list.Add(this);
        if (current == null)
            MakeCurrent(this);
    }

    private void OnDisable()
    {
        s_list.Remove(this);
        if (current == this)
            MakeCurrent(s_list.Count > 0 ? s_list[0] : null);
    }

    private static void MakeCurrent(UICamera cam)
    {
        current = cam;
        if (cam != null)
            currentCamera = cam.GetComponent<Camera>();
    }

    /// <summary>Sends the event (OnClick, OnPress with a bool, OnDrag with a Vector2, ...) to an
    /// active object as a touch on it would.</summary>
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (go == null || !go.activeInHierarchy)
            return;
        if (current == null && s_list.Count > 0)
            MakeCurrent(s_list[0]);
        lastWorldPosition = go.transform.position;
        go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
    }
}
