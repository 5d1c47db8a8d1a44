// Stand-in for NGUI's EventDelegate: a callback in a control's list (onChange of UIProgressBar,
// UIInput, UIPopupList), run in order when the control's value changes, as the NGUI inspector
// hooks a control to a method of its window.
using System.Collections.Generic;

public class EventDelegate
{
    public delegate void Callback();

    private readonly Callback m_callback;

    public EventDelegate(Callback callback)
    {
        m_callback = callback;
    }

    public void Execute()
    {
        if (m_callback != null)
            m_callback();
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        var del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null)
            return;
        foreach (EventDelegate del in list.ToArray())
            del.Execute();
    }
}
