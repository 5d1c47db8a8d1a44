/// <summary>
/// Holds the login server's reply: success flag, error text, account and password.
/// </summary>
[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class VerifyJsonData
{
    public bool bSucc;
    public string ErrorMsg;
    public string Account;
    public string Password;

    public VerifyJsonData()
    {
    }
}
