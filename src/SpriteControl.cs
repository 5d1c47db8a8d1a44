using System.Collections;
using DG.Tweening;
using UnityEngine;
using XLua;
using ZENRIREN.Fun;

/// <summary>
/// 精灵控制
/// A sprite standing in the sprite house (SpriteCompoundScene), on the root of its prefab, named by
/// its uid. Its state machine (fsm) idles, walks about its area (curArea), goes to eat a flower
/// dropped in the scene while it is hungry, and plays the drag-end clip; each state shows the
/// child of the sprite named after it ("idle", "walk", "eat", "drag_end"), and the "mood" child
/// shows its energy state (hungry, colleting, full).
/// Touch: a click broadcasts ClickSceneSprite; holding it LongPressTime without dragging
/// broadcasts LongPressSprite (the take-back button); dragging broadcasts DragStartSprite and
/// DragEndSprite, and dropping it on another sprite of the same kind and level, below the top
/// level, asks the server to merge the two (CompoundSprite). Every broadcast carries the sprite as
/// "sprite_control".
/// </summary>
[LuaCallCSharp, Hotfix]
public class SpriteControl : MonoBehaviour
{
    /// <summary>A sprite of this level merges no further (the four levels of the sprite package).</summary>
    public const int MaxLv = 4;
    /// <summary>Seconds a press must last to count as a long press (as in the sprite package).</summary>
    public const float LongPressTime = 0.8f;
    /// <summary>Local units a sprite walks a second.</summary>
    public const float MoveSpeed = 100f;

    public int uid;
    public int gid;
    public int lv;
    /// <summary>The area types (AreaHelper flags) the sprite may stand in.</summary>
    public int areaFlags = AreaHelper.Enum2Flag(SpriteAreaType.BigCenter);
    public AreaObj curArea;

    public FSMSprite fsm;
    /// <summary>What the states are given: "root" (this transform), "sprite_control" (this), and the targets of a walk or meal.</summary>
    public Hashtable param;

    private float m_stateTime;
    private float m_idleTime;
    private bool m_pressed;
    private float m_pressTime;
    private bool m_dragging;
    private bool m_longPressed;
    private FlowerControl m_eatFlower;
    private bool m_eating;

    void Awake()
    {
        param = new Hashtable();
        param["root"] = transform;
        param["sprite_control"] = this;

        fsm = new FSMSprite();
        fsm.AddState(new SpriteIdle(Clip("idle")));
        fsm.AddState(new SpriteWalk(Clip("walk")));
        fsm.AddState(new SpriteEat(Clip("eat")));
        fsm.AddState(new SpriteDragEnd(Clip("drag_end")));
    }

    private FrameAnimationAtlasBetter Clip(string name)
    {
        Transform node = transform.ExChild(name);
        if (node == null)
        {
            return null;
        }
        node.gameObject.SetActive(false);
        return node.ExComponet<FrameAnimationAtlasBetter>();
    }

    void Start()
    {
        ToIdle();
        RefreshSpriteStatus();
    }

    void OnDestroy()
    {
        SpriteControl sc;
        if (SpriteCompoundSceneObjCollection.spriteDic.TryGetValue(uid, out sc) && sc == this)
        {
            SpriteCompoundSceneObjCollection.spriteDic.Remove(uid);
        }
    }

    void Update()
    {
        fsm.Tick();
        m_stateTime += Time.deltaTime;

        if (m_pressed && !m_dragging && !m_longPressed && Time.time - m_pressTime >= LongPressTime)
        {
            m_longPressed = true;
            MsgManager.BroadCast(MsgDef.LongPressSprite, Param());
        }

        bool free = !m_pressed && !m_dragging;
        // A hungry sprite leaves off idling or walking as soon as a flower lies in the house.
        if (free && (fsm.IsState(SpriteAct.Idle) || fsm.IsState(SpriteAct.Walk)) && EatFlower())
        {
            return;
        }

        if (fsm.IsState(SpriteAct.Idle))
        {
            if (free && m_stateTime >= m_idleTime)
            {
                Walk();
            }
        }
        else if (fsm.IsState(SpriteAct.Walk))
        {
            if (m_stateTime >= (float)param["walk_time"])
            {
                ToIdle();
            }
        }
        else if (fsm.IsState(SpriteAct.Eat))
        {
            float eatTime = (float)param["eat_time"];
            if (!m_eating && m_stateTime >= eatTime)
            {
                Eat();
            }
            // A meal whose answer never comes ends after a while.
            else if (m_eating && m_stateTime >= eatTime + 2f)
            {
                ToIdle();
            }
        }
        else if (fsm.IsState(SpriteAct.DragEnd))
        {
            SpriteFrameAni dragEnd = fsm.curState as SpriteFrameAni;
            if (dragEnd == null || !dragEnd.IsPlaying)
            {
                ToIdle();
            }
        }
    }

    #region states
    private void ToIdle()
    {
        m_eatFlower = null;
        m_eating = false;
        m_idleTime = RandomUtil.RandomFloat(2f, 5f);
        SetState(SpriteAct.Idle);
    }

    private bool SetState(SpriteAct act)
    {
        if (!fsm.SetState(act, param, true))
        {
            return false;
        }
        m_stateTime = 0;
        return true;
    }

    /// <summary>Walks to a random point of its area, when walking is allowed.</summary>
    private void Walk()
    {
        if (curArea == null || transform.parent == null)
        {
            m_idleTime += RandomUtil.RandomFloat(2f, 5f);
            return;
        }
        Vector2 target = transform.parent.InverseTransformPoint(curArea.RandomPos());
        param["walk_target"] = target;
        param["walk_time"] = Mathf.Max(0.1f, Vector2.Distance(target, transform.localPosition) / MoveSpeed);
        if (!SetState(SpriteAct.Walk))
        {
            m_idleTime += RandomUtil.RandomFloat(2f, 5f);
        }
    }

    /// <summary>A hungry sprite goes to a flower lying in the scene that is not eaten yet.</summary>
    private bool EatFlower()
    {
        if (!IsStatus(SpriteSceneStatus.Hungry) || transform.parent == null)
        {
            return false;
        }
        for (int i = 0; i < SpriteCompoundSceneObjCollection.flowerSceneList.Count; i++)
        {
            FlowerControl flower = SpriteCompoundSceneObjCollection.flowerSceneList[i];
            if (flower == null || flower.bEat)
            {
                continue;
            }
            Vector2 target = transform.parent.InverseTransformPoint(flower.transform.position);
            param["eat_target"] = target;
            param["eat_time"] = Mathf.Max(0.1f, Vector2.Distance(target, transform.localPosition) / MoveSpeed);
            if (SetState(SpriteAct.Eat))
            {
                m_eatFlower = flower;
                return true;
            }
        }
        return false;
    }

    /// <summary>At the flower: eats it and asks the server to feed this sprite; the answer ends the meal (EatOver).</summary>
    private void Eat()
    {
        m_eating = true;
        if (m_eatFlower == null || m_eatFlower.bEat)
        {
            ToIdle();
            return;
        }
        int flowerGid = m_eatFlower.gid;
        m_eatFlower.BeEat();
        SpriteCompoundModel.FeedSpriteReq(uid, flowerGid);
    }

    private bool IsStatus(SpriteSceneStatus status)
    {
        SpriteCompoundItem item = SpriteCompoundModel.GetSpriteItemByUid(uid);
        return item != null && item.stateNow == status;
    }
    #endregion

    #region touch
    void OnPress(bool pressed)
    {
        m_pressed = pressed;
        if (pressed)
        {
            m_pressTime = Time.time;
            m_longPressed = false;
        }
    }

    void OnClick()
    {
        if (m_dragging || m_longPressed)
        {
            return;
        }
        GlobalMonoSingleton<MusicManager>.Instance.PlaySE(SpriteModel.GetSpriteClickMusic(gid, lv));
        FunAnimation.FunJelly(transform, 0.02f, 10, 1.0f);
        MsgManager.BroadCast(MsgDef.ClickSceneSprite, Param());
    }

    void OnDragStart()
    {
        m_dragging = true;
        if (!fsm.IsState(SpriteAct.Idle))
        {
            ToIdle();
        }
        Hashtable hash = Param();
        hash["flags"] = areaFlags;
        MsgManager.BroadCast(MsgDef.DragStartSprite, hash);
    }

    void OnDragEnd()
    {
        m_dragging = false;
        Singleton<AreaManager>.Instance.NormalShowAreas();
        // A sprite let go outside its area steps back into it.
        if (curArea != null && !curArea.OverlapPoint(transform.position))
        {
            Vector2 back = curArea.NearestPoint(transform.position);
            transform.position = back == Vector2.zero ? curArea.RandomPos() : back;
        }
        SetState(SpriteAct.DragEnd);
        MsgManager.BroadCast(MsgDef.DragEndSprite, Param());
    }

    /// <summary>Another sprite was let go on this one: the two merge when they can.</summary>
    void OnDrop(GameObject dropped)
    {
        SpriteControl other = dropped == null ? null : dropped.GetComponent<SpriteControl>();
        if (!CanCompound(other))
        {
            return;
        }
        SpriteCompoundModel.SendSpriteCompound(uid, other.uid);
    }

    /// <summary>Two different sprites merge when they are of one kind and level, below the top level.</summary>
    public bool CanCompound(SpriteControl other)
    {
        return other != null && other != this && other.uid != uid && other.gid == gid && other.lv == lv && lv < MaxLv;
    }

    private Hashtable Param()
    {
        Hashtable hash = new Hashtable();
        hash["sprite_control"] = this;
        return hash;
    }
    #endregion

    #region scene calls
    public void SetCurArea(AreaObj area)
    {
        curArea = area;
        if (area != null && !area.OverlapPoint(transform.position))
        {
            transform.position = area.RandomPos();
        }
    }

    /// <summary>Shows the energy state the model holds for this sprite.</summary>
    public void RefreshSpriteStatus()
    {
        SpriteCompoundItem item = SpriteCompoundModel.GetSpriteItemByUid(uid);
        Transform mood = transform.ExChild("mood");
        if (item == null || mood == null)
        {
            return;
        }
        SpriteMood m = item.stateNow == SpriteSceneStatus.Full ? SpriteMood.Full
            : item.stateNow == SpriteSceneStatus.CollectEnergy ? SpriteMood.Colleting : SpriteMood.Hungry;
        mood.ExComponet<TabGroup>().SetTab(m.ToString().ToLower());
    }

    /// <summary>The meal or speed-up was answered: the sprite is content and idles again.</summary>
    public void EatOver()
    {
        ToIdle();
        FunAnimation.FunJelly(transform, 0.02f, 10, 1.0f);
    }

    /// <summary>
    /// A full sprite was reaped: count energy drops and one experience drop (exp) spring from it
    /// onto root, where the player collects them by dragging over them.
    /// </summary>
    public void GainFullSp(int exp, int count, Transform root)
    {
        for (int i = 0; i < count; i++)
        {
            EnegyControl enegy = SpriteCompoundSceneObjCollection.CreateEnegy(gid, null);
            if (enegy == null)
            {
                break;
            }
            Drop(enegy.transform, root);
        }
        ExpControl expItem = SpriteCompoundSceneObjCollection.CreateExp(exp, null);
        if (expItem != null)
        {
            Drop(expItem.transform, root);
        }
    }

    private void Drop(Transform item, Transform root)
    {
        item.ExSetParent(root);
        item.position = transform.position;
        Vector3 target = item.localPosition + (Vector3)(UnityEngine.Random.insideUnitCircle * 100);
        item.DOLocalJump(target, 50, 1, 0.5f);
        UIBase.BindNode(item);
    }

    /// <summary>Taken back into the package: the sprite shrinks away.</summary>
    public void TakeBackToPack()
    {
        if (SpriteCompoundSceneObjCollection.spriteDic.ContainsKey(uid) && SpriteCompoundSceneObjCollection.spriteDic[uid] == this)
        {
            SpriteCompoundSceneObjCollection.spriteDic.Remove(uid);
        }
        transform.ExBoxActive(false);
        transform.DOScale(0, 0.3f).OnComplete(() => Destroy(gameObject));
    }
    #endregion
}
