/*
 * Handles App Store purchases through Unity IAP and confirms each one with the game server. Init
 * registers every product ID as a consumable, and OnInitialized stores the controller and replays
 * receipts saved earlier. DoPay records the role and the result callback, then starts a store
 * purchase. ProcessPurchase saves the receipt as a pending order in PlayerPrefs and starts
 * VerifyReceipt, which posts it to the server and removes it only when the request returns without
 * error.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Purchasing;
using System;
using System.Collections.Generic;
using TinyJSON;

[XLua.LuaCallCSharp]
[XLua.Hotfix]
public class IOSPayProxy : IStoreListener, IPayProxy
{
    IStoreController m_storeController;
    IExtensionProvider m_storeExtensionProvider;
    int m_roleID = 0;
    Action<bool> m_onPayCallback;
    // 订单
    List<Order> m_order;
    // 服务器让重发的订单
    UnCompleteOrder m_unComOrder;

    [Serializable]
    [XLua.Hotfix]
    class Order
    {
        public int roleID;
        public string transactionID;
        // 苹果的交易证明，交给服务器验证
        public string receiptData;

        public string ToJson()
        {
            var json = new JsonObject(JsonNode.Type.TABLE);
            json.AddField("roleID", roleID);
            json.AddField("transactionID", transactionID);
            json.AddField("receipt-data", receiptData);
            return json.ToString();
        }
    }
    [Serializable]
    [XLua.Hotfix]
    class UnCompleteOrder
    {
        public List<Order> orderList;

        public UnCompleteOrder()
        {
            orderList = new List<Order>();
        }
    }

    public IOSPayProxy()
    {
    }

    public void Init(List<string> warseIDs)
    {
        if (!IsInitialized())
        {
            InitUnityPurchase(warseIDs);
        }
    }

    public void DoPay(int roleID, string warseID, Action<bool> onPayCallback)
    {
        // Until OnInitialized has run, the purchase is refused with only a log, and the callback
        // is not invoked.
        if (!IsInitialized())
        {
            Debug.LogError("[InAppPurchasing]DoPay failed !! not initialized");
            return;
        }
        m_roleID = roleID;
        m_onPayCallback = onPayCallback;
        m_storeController.InitiatePurchase(warseID);
    }

    public bool IsInitialized()
    {
        return m_storeController != null && m_storeExtensionProvider != null;
    }

    void InitUnityPurchase(List<string> warseIDs)
    {
        // If we have already connected to Purchasing ...
        if (IsInitialized())
        {
            // ... we are done here.
            return;
        }

        var module = StandardPurchasingModule.Instance();
        var builder = ConfigurationBuilder.Instance(module);
        for (int i = 0; i < warseIDs.Count; ++i)
        {
            builder.AddProduct(warseIDs[i], ProductType.Consumable);
        }

        UnityPurchasing.Initialize(this, builder);
    }

    void CheckUnComOrder()
    {
        ReadOrder();
        for (int i = 0; i < m_unComOrder.orderList.Count; ++i)
        {
            var order = m_unComOrder.orderList[i];
            GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(VerifyReceipt(order));
        }
    }

    void SaveOrder()
    {
        var json = JsonUtility.ToJson(m_unComOrder);
        PlayerPrefs.SetString("ios_order", json);
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Replaces the pending list with what SaveOrder last wrote under ios_order, or with an empty
    /// list when nothing is stored; m_unComOrder is first created here, during OnInitialized.
    /// </summary>
    void ReadOrder()
    {
        m_unComOrder = new UnCompleteOrder();
        var json = PlayerPrefs.GetString("ios_order");
        if (!string.IsNullOrEmpty(json))
        {
            JsonUtility.FromJsonOverwrite(json, m_unComOrder);
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("IAP OnInitialized succ");
        m_storeController = controller;
        m_storeExtensionProvider = extensions;

        var appleEx = extensions.GetExtension<IAppleExtensions>();
        appleEx.RegisterPurchaseDeferredListener(OnDeferred);

        // Receipts whose verification failed, even in an earlier session, are posted again here;
        // if no DoPay has run yet, m_onPayCallback is null and their results go unreported.
        CheckUnComOrder();
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.LogError("IAP OnInitialized failed !!! : " + error);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e)
    {
        Debug.Log(e.purchasedProduct.receipt);
        // The Unity IAP receipt is a JSON wrapper, and its Payload field holds the store receipt
        // that is sent to the server.
        var json = new JsonObject(e.purchasedProduct.receipt);
        var reciptData = json["Payload"].str;

        var order = new Order();
        order.receiptData = reciptData;
        order.roleID = m_roleID;
        order.transactionID = e.purchasedProduct.transactionID;
        m_unComOrder.orderList.Add(order);
        // Because the order is saved before verification, a receipt that never reaches the server
        // is retried on the next initialization, even though Complete is returned to the store at
        // once.
        SaveOrder();

        GlobalMonoSingleton<GlobalCoroutine>.Instance.PlayCoroutine(VerifyReceipt(order));
        return PurchaseProcessingResult.Complete;
    }

    IEnumerator VerifyReceipt(Order order)
    {
        var json = order.ToJson();
        var url = IAPConfig.GetIOSVerifyUrl();
        var www = new WWW(url, System.Text.Encoding.UTF8.GetBytes(json));
        yield return www;

        // On a request error the order stays in the stored pending list, and the caller gets
        // false.
        if (!string.IsNullOrEmpty(www.error))
        {
            if (m_onPayCallback != null)
                m_onPayCallback(false);
        }
        else
        {
            m_unComOrder.orderList.Remove(order);
            SaveOrder();
            Debug.Log("购买完成 : " + www.text);
            // Only a reply body exactly equal to Succ counts as success, but the order is removed
            // for any reply that has no error.
            var succ = www.text == "Succ";
            www.Dispose();
            if (m_onPayCallback != null)
                m_onPayCallback(succ);
            yield break;
        }
    }

    public void OnPurchaseFailed(Product item, PurchaseFailureReason r)
    {
        if (m_onPayCallback != null)
            m_onPayCallback(false);
        Debug.Log(string.Format("OnPurchaseFailed: Product: '{0}', PurchaseFailureReason: {1}", item.definition.storeSpecificId, r));
    }

    void OnDeferred(Product item)
    {
        Debug.Log("Net Delay");
    }

}
