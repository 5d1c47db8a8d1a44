// Stand-in for Unity IAP (namespace UnityEngine.Purchasing), a billing service. Every purchase
// stays unpaid: InitiatePurchase reports OnPurchaseFailed. Only a test's own call to
// UnityPurchasing.ApproveNextPurchaseForTest makes the next purchase succeed.
using System;
using System.Collections.Generic;

namespace UnityEngine.Purchasing
{
    public enum ProductType
    {
        Consumable = 0,
        NonConsumable = 1,
        Subscription = 2,
    }

    public enum InitializationFailureReason
    {
        PurchasingUnavailable = 0,
        NoProductsAvailable = 1,
        AppNotKnown = 2,
    }

    public enum PurchaseFailureReason
    {
        PurchasingUnavailable = 0,
        ExistingPurchasePending = 1,
        ProductUnavailable = 2,
        SignatureInvalid = 3,
        UserCancelled = 4,
        PaymentDeclined = 5,
        DuplicateTransaction = 6,
        Unknown = 7,
    }

    public enum PurchaseProcessingResult
    {
        Complete = 0,
        Pending = 1,
    }

    public class ProductDefinition
    {
        public string id { get; internal set; }
        public string storeSpecificId { get; internal set; }
        public ProductType type { get; internal set; }
    }

    public class Product
    {
        public ProductDefinition definition { get; internal set; }
        public string receipt { get; internal set; }
        public string transactionID { get; internal set; }
        public bool hasReceipt { get { return !string.IsNullOrEmpty(receipt); } }
    }

    public class PurchaseEventArgs
    {
        public PurchaseEventArgs(Product purchasedProduct)
        {
            this.purchasedProduct = purchasedProduct;
        }

        public Product purchasedProduct { get; private set; }
    }

    public interface IStoreExtension
    {
    }

    public interface IAppleExtensions : IStoreExtension
    {
        void RegisterPurchaseDeferredListener(Action<Product> callback);
    }

    public interface IExtensionProvider
    {
        T GetExtension<T>() where T : IStoreExtension;
    }

    public interface IStoreController
    {
        void InitiatePurchase(string productId);
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public class StandardPurchasingModule
    {
        public static StandardPurchasingModule Instance()
        {
            return new StandardPurchasingModule();
        }
    }

    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();

        /// <summary>
        /// The module argument is ignored, and every call returns a new, empty builder.
        /// </summary>
        public static ConfigurationBuilder Instance(StandardPurchasingModule first)
        {
            return new ConfigurationBuilder();
        }

        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            products.Add(new ProductDefinition { id = id, storeSpecificId = id, type = type });
            return this;
        }
    }

    public static class UnityPurchasing
    {
        private static string s_approvedPayload;
        private static int s_transactions;

        /// <summary>For tests only: the next purchase succeeds with a receipt carrying this payload.</summary>
        public static void ApproveNextPurchaseForTest(string payload)
        {
            s_approvedPayload = payload;
        }

        /// <summary>
        /// OnInitialized is called synchronously, before Initialize returns, and products are never
        /// fetched from a store. In Unity, initialization is asynchronous and the listener is
        /// called later.
        /// </summary>
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new Store(listener, builder.products);
            listener.OnInitialized(store, store);
        }

        private class Store : IStoreController, IExtensionProvider, IAppleExtensions
        {
            private readonly IStoreListener m_listener;
            private readonly List<ProductDefinition> m_products;

            public Store(IStoreListener listener, List<ProductDefinition> products)
            {
                m_listener = listener;
                m_products = products;
            }

            public T GetExtension<T>() where T : IStoreExtension
            {
                return (T)(object)this;
            }

            /// <summary>
            /// This is empty, so a deferred purchase callback is never called, unlike Unity, where
            /// Apple's deferred (Ask to Buy) purchases report through it.
            /// </summary>
            public void RegisterPurchaseDeferredListener(Action<Product> callback)
            {
            }

            public void InitiatePurchase(string productId)
            {
                ProductDefinition def = m_products.Find(p => p.id == productId);
                var product = new Product { definition = def ?? new ProductDefinition { id = productId, storeSpecificId = productId } };
                if (def == null)
                {
                    m_listener.OnPurchaseFailed(product, PurchaseFailureReason.ProductUnavailable);
                    return;
                }
                string payload = s_approvedPayload;
                s_approvedPayload = null;
                if (payload == null)
                {
                    m_listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
                    return;
                }
                product.transactionID = "T" + (++s_transactions);
                // The receipt always names AppleAppStore, whatever the platform.
                product.receipt = "{\"Store\":\"AppleAppStore\",\"TransactionID\":\"" + product.transactionID + "\",\"Payload\":\"" + payload + "\"}";
                // The PurchaseProcessingResult is ignored. A Pending result is never delivered
                // again and needs no later confirmation, unlike Unity.
                m_listener.ProcessPurchase(new PurchaseEventArgs(product));
            }
        }
    }
}
