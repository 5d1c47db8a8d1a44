/*
 * Builds the order-verify, place-order and order-query endpoint URLs by appending fixed paths to
 * the base URL from NetConfig.GetBaseUrl.
 */
using UnityEngine;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class IAPConfig
{
    public static string GetIOSVerifyUrl()
    {
        return NetConfig.GetBaseUrl() + "IOS/VerifyOrder";
    }

    public static string GetPayUrl()
    {
        return NetConfig.GetBaseUrl() + "IAppay/PlaceAnOrder";
    }

    public static string GetQueryUrl()
    {
        return NetConfig.GetBaseUrl() + "IAppay/OrderQuery";
    }
}
