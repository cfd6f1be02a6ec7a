// Stand-in for the Unity IAP package (billing). Not Unity's: a store that holds the builder's
// products and answers every purchase unpaid, unless a test's own call has set it to pay.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Purchasing.Extension;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable }
    public enum PurchaseProcessingResult { Complete }
    public enum PurchaseFailureReason { PaymentDeclined }
    public enum InitializationFailureReason { PurchasingUnavailable }

    public interface IExtensionProvider { }
    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
    }
    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }

    public class ProductDefinition
    {
        public string id { get; }
        public string storeSpecificId => id;
        public ProductDefinition(string id) => this.id = id;
    }
    public class Product
    {
        public ProductDefinition definition { get; }
        /// <summary>
        /// Always true here; in Unity it reflects the store's answer for the product.
        /// </summary>
        public bool availableToPurchase => true;
        public Product(string id) => definition = new ProductDefinition(id);
    }
    public class ProductCollection
    {
        internal readonly List<Product> hepsi = new List<Product>();
        public Product WithID(string id) => hepsi.FirstOrDefault(p => p.definition.id == id);
    }
    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; }
        public PurchaseEventArgs(Product product) => purchasedProduct = product;
    }

    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }
    public class ConfigurationBuilder
    {
        internal readonly ProductCollection ürünler = new ProductCollection();
        /// <summary>
        /// The module argument is ignored here, and AddProduct ignores the product type.
        /// </summary>
        public static ConfigurationBuilder Instance(IPurchasingModule module) => new ConfigurationBuilder();
        public ConfigurationBuilder AddProduct(string id, ProductType type)
        {
            ürünler.hepsi.Add(new Product(id));
            return this;
        }
    }

    public static class UnityPurchasing
    {
        // Only the tests' own calls can set this; play/ has no way to.
        internal static bool paysForTest;

        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var mağaza = new Mağaza(listener, builder.ürünler);
            // The listener gets OnInitialized at once, inside this call, and never
            // OnInitializeFailed; Unity initializes asynchronously and can fail.
            listener.OnInitialized(mağaza, mağaza);
        }

        class Mağaza : IStoreController, IExtensionProvider
        {
            readonly IStoreListener dinleyici;
            public ProductCollection products { get; }
            public Mağaza(IStoreListener listener, ProductCollection ürünler)
            {
                dinleyici = listener;
                products = ürünler;
            }
            public void InitiatePurchase(Product product)
            {
                if (paysForTest) dinleyici.ProcessPurchase(new PurchaseEventArgs(product));
                else dinleyici.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
            }
        }
    }
}

namespace UnityEngine.Purchasing.Extension
{
    public interface IPurchasingModule { }
}
