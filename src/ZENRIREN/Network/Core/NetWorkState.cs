namespace ZENRIREN.Network.Core
{
    /// <summary>
    /// The state of a connection, as SocketNet reports it.
    /// </summary>
    [XLua.LuaCallCSharp(XLua.GenFlag.No)]
    public enum NetWorkState
    {
        CLOSED,
        CONNECTING,
        INVALID,
        CONNECTED,
        ERROR,
    }
}
