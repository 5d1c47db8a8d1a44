/*
 * Identifiers for shared UI modules; None takes value 0, the default of an unset field.
 */
using UnityEngine;

[XLua.Hotfix(XLua.HotfixFlag.Stateless)]
[XLua.LuaCallCSharp(XLua.GenFlag.No)]
public enum CommonUIDef
{
    None,
    DayNightUICM,
    FirstChUICM,
    MenuUICM,
    MoneyUICM,
    OutdoorInhomeUICM,
    OutdootSpComUICM,
    SpriteMenuUICM,
    SpritePackageUICM,
    TicketUICM,
    VipUICM,
}
