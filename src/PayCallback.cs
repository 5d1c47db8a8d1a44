using System;
using XLua;

/// <summary>
/// 爱贝支付回调
/// Handed to the AiBei pay plugin at init (AiBeiProxy.Init); the plugin calls onPayResult with the
/// result of each payment as JSON text, whose "code" is 0 on success.
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class PayCallback
{
    private Action<string> m_onResult;

    public PayCallback(Action<string> onResult)
    {
        m_onResult = onResult;
    }

    /// <summary>
    /// Called by the plugin with the payment result.
    /// </summary>
    public void onPayResult(string data)
    {
        if (m_onResult != null)
        {
            m_onResult(data);
        }
    }
}
