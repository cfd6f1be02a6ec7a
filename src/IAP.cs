/*
 * Sells five consumable products through Unity IAP and grants rewards once the store confirms a
 * purchase. Start initialises the store only while the shared static controller is still null. The
 * store then calls back OnInitialized, which fills the static controller and extension provider
 * that IsInitialized checks. The paket button methods route through BuyProductID. The store later
 * calls ProcessPurchase, which passes amounts to the Shop and shapeManger found on the same
 * GameObject.
 */
using System;
using UnityEngine.Purchasing;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Purchasing.Extension;
using UnityEngine.Advertisements;
public class IAP : MonoBehaviour, IStoreListener
{
    public Shop shp;
    public shapeManger spm;
    public static string paket1_purchase = "paket1";
    public static string paket2_purchase = "paket2";
    public static string paket3_purchase = "paket3";
    public static string paket4_purchase = "paket4";
    public static string paket5_purchase = "paket5";

    /// <summary>
    /// Static, so a store initialised by one instance stays available to later instances; it is
    /// assigned only in OnInitialized.
    /// </summary>
    public static IStoreController m_StoreController;
    private static IExtensionProvider m_StoreExtensionProvider;

    private static IAP Instance { get; set; }

    private void Awake()
    {

        Instance = this;
    }
    void Start()
    {
        // Both components must sit on this GameObject, because ProcessPurchase uses these
        // references directly.
        shp = GetComponent<Shop>();
        spm = GetComponent<shapeManger>();
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }
    }
    public void InitializePurchasing()
    {
        if (IsInitialized())
        {
            return;
        }
        // All five IDs are registered as consumable, so each can be bought repeatedly; Initialize
        // is asynchronous and answers through OnInitialized or OnInitializeFailed.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        builder.AddProduct(paket1_purchase, ProductType.Consumable);
        builder.AddProduct(paket2_purchase, ProductType.Consumable);
        builder.AddProduct(paket3_purchase, ProductType.Consumable);
        builder.AddProduct(paket4_purchase, ProductType.Consumable);
        builder.AddProduct(paket5_purchase, ProductType.Consumable);
        UnityPurchasing.Initialize(this, builder);
    }
    private bool IsInitialized()
    {
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }
    public void paket1_satınal()
    {
        BuyProductID(paket1_purchase);
    }
    public void paket2_satınal()
    {
        BuyProductID(paket2_purchase);
    }
    public void paket3_satınal()
    {
        BuyProductID(paket3_purchase);
    }
    public void paket4_satınal()
    {
        BuyProductID(paket4_purchase);
    }
    public void paket5_satınal()
    {
        BuyProductID(paket5_purchase);
    }
    private void BuyProductID(string productId)
    {
        // A purchase requested before OnInitialized has run only logs a message; nothing is
        // queued.
        if (IsInitialized())
        {
            Product product = m_StoreController.products.WithID(productId);
            if (product != null && product.availableToPurchase)
            {
                Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));

                // The outcome arrives later through ProcessPurchase or OnPurchaseFailed.
                m_StoreController.InitiatePurchase(product);
            }
            else
            {
                Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
            }
        }
        else
        {
            Debug.Log("BuyProductID FAIL. Not initialized.");
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");

        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {

        // Ordinal comparison matches IDs exactly and case-sensitively; for example, a paket2
        // purchase passes 2500 to shp.ParaEkle, while paket4 passes 50 to spm.SilgiEkle.
        if (String.Equals(args.purchasedProduct.definition.id, paket1_purchase, StringComparison.Ordinal))
        {
            shp.ParaEkle(500);
        }
        else if (String.Equals(args.purchasedProduct.definition.id, paket2_purchase, StringComparison.Ordinal))
        {
            shp.ParaEkle(2500);

        }
        else if (String.Equals(args.purchasedProduct.definition.id, paket3_purchase, StringComparison.Ordinal))
        {
            shp.ParaEkle(5000);

        }
        else if (String.Equals(args.purchasedProduct.definition.id, paket4_purchase, StringComparison.Ordinal))
        {
            spm.SilgiEkle(50);

        }
        else if (String.Equals(args.purchasedProduct.definition.id, paket5_purchase, StringComparison.Ordinal))
        {
            spm.SilgiEkle(250);

        }
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
        // Every branch, including an unrecognised ID, returns Complete, which tells the store the
        // purchase is finished.
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}
