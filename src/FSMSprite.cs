using System.Collections;
using System.Collections.Generic;
using XLua;

/// <summary>
/// 精灵状态机
/// The state machine of a sprite in the sprite house (SpriteControl.fsm): one IState&lt;SpriteAct&gt;
/// per act. SetState leaves the current state (PreExit, OnExit) and enters the new one (PreEnter,
/// OnEnter) when the new one is known and enabled and, unless forced, the current one can exit and
/// the new one can enter. An act with no state (Dragging, Compound...) is refused. Disabling the
/// current state sends the machine back to Idle.
/// </summary>
[LuaCallCSharp, Hotfix]
public class FSMSprite
{
    private readonly Dictionary<SpriteAct, IState<SpriteAct>> m_states = new Dictionary<SpriteAct, IState<SpriteAct>>();
    private IState<SpriteAct> m_cur;
    private Hashtable m_param;

    public IState<SpriteAct> curState
    {
        get { return m_cur; }
    }

    public bool IsState(SpriteAct act)
    {
        return m_cur != null && m_cur.state == act;
    }

    public void AddState(IState<SpriteAct> state)
    {
        m_states[state.state] = state;
    }

    public bool HasState(SpriteAct act)
    {
        return m_states.ContainsKey(act);
    }

    public bool SetState(SpriteAct act, Hashtable param, bool force)
    {
        IState<SpriteAct> next;
        if (!m_states.TryGetValue(act, out next) || !next.enable)
        {
            return false;
        }
        if (!force && ((m_cur != null && !m_cur.CanExit()) || !next.CanEnter(param)))
        {
            return false;
        }
        if (m_cur != null)
        {
            m_cur.PreExit();
            m_cur.OnExit();
        }
        m_cur = next;
        m_param = param;
        next.PreEnter(param);
        next.OnEnter(param);
        return true;
    }

    public void EnableState(SpriteAct act, bool enable)
    {
        IState<SpriteAct> state;
        if (!m_states.TryGetValue(act, out state))
        {
            return;
        }
        state.enable = enable;
        if (!enable && m_cur == state)
        {
            SetState(SpriteAct.Idle, m_param, true);
        }
    }

    public void Tick()
    {
        if (m_cur != null)
        {
            m_cur.OnTick();
        }
    }
}
