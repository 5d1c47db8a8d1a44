/*
 * Shows the details of one record in a popup. Init finds four child nodes by name.
 * Refresh(RecordItemDetail) then fills the title, area and description labels from label ids, and
 * sets an icon chosen by the record's type and gid.
 */
using UnityEngine;


/// <summary>
/// 记录详情界面
/// </summary>
[XLua.Hotfix]
[XLua.LuaCallCSharp]
public class RecordDetailUI : PopUIBase
{
    /// <summary>
    /// 标题
    /// </summary>
    private Transform m_titleLb;
    /// <summary>
    /// 图标
    /// </summary>
    private Transform m_icon;
    /// <summary>
    /// 地区
    /// </summary>
    private Transform m_areaLb;
    /// <summary>
    /// 描述
    /// </summary>
    private Transform m_des;

    public override void Init()
    {
        base.Init();

        // The title label is found under the node named tips_root.
        m_titleLb = transform.ExChild("tips_root");
        m_icon = transform.ExChild("item_root");
        m_areaLb = transform.ExChild("area_lb");
        m_des = transform.ExChild("des_root");
    }

    public override void UnInit()
    {
        base.UnInit();
    }

    public override void Open(params object[] param)
    {
        base.Open(param);
        // The Refresh that Open calls fills no data, so Refresh(RecordItemDetail) must be called
        // after opening.
        Refresh();
    }

    public override void Close()
    {
        base.Close();
    }

    /// <summary>
    /// Refresh
    /// </summary>
    /// <param name="data"></param>
    public void Refresh(RecordItemDetail data)
    {
        m_titleLb.ExSetLocalLabel(data.nameID);
        m_areaLb.ExSetLocalLabel(data.areaID);
        m_des.ExSetLocalLabel(data.desID);
        // ExSetTab selects the icon variant by the record's type, and the icon is then set on the
        // transform it returns.
        m_icon.ExSetTab((int)data.type).ExSetIcon(data.gid);
    }
}
