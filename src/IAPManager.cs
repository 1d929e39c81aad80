/*
 * Sets up Unity IAP with two non-consumable products and turns completed purchases into saved
 * unlocks. Start begins initialization only when no store controller exists yet. UnityPurchasing
 * then calls OnInitialized, which puts the controller and extension provider into static fields
 * shared by every instance. Requests from the UI methods or a mouse click all go through
 * BuyProductID, which starts a purchase only once both fields are set. ProcessPurchase matches the
 * product id and hands the grant to UnlockAll before reporting the purchase complete.
 */
using System;
using UnityEngine;
using UnityEngine.Purchasing;

public class IAPManager : MonoBehaviour , IStoreListener
{
    public static string unlock_All_Levels = "unlocklevels";
    public static string no_Ads = "noads";

    /// <summary>
    /// Static, so once one instance has initialized the store, later scenes and instances reuse it
    /// and Start skips initialization.
    /// </summary>
    private static IStoreController m_StoreController;
    private static IExtensionProvider m_StoreExtensionProvider; 

    /// <summary>
    /// Helper whose methods write the purchase results into PlayerPrefs.
    /// </summary>
    UnlockAll unlock = new UnlockAll();  
		void Start() {   
        if (m_StoreController == null) 
        { 
				InitializePurchasing(); 
        }  
    }

    public void InitializePurchasing() {  
        if (IsInitialized()){
						return;
				}  
				var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());  
				builder.AddProduct(unlock_All_Levels, ProductType.NonConsumable);
				builder.AddProduct(no_Ads, ProductType.NonConsumable); 

        UnityPurchasing.Initialize(this, builder);
    }

    private bool IsInitialized(){  
        return m_StoreController != null && m_StoreExtensionProvider != null; 
    }

    public void unlock_Levels() 
    {
        BuyProductID(unlock_All_Levels); 
    }

    public void add_Free() 
    { 
        BuyProductID(no_Ads); 
    }

    /// <summary>
    /// Hides the parent object and sets timeScale back to 1 right after requesting the purchase,
    /// without waiting for its result.
    /// </summary>
    void OnMouseDown() 
    {
        BuyProductID(no_Ads);
				transform.parent.gameObject.SetActive (false);
				Time.timeScale = 1f;
    }

    void BuyProductID(string productId){
        // Requests made before OnInitialized has run are logged and dropped, not queued.
        if (!IsInitialized()){ 
            Debug.Log("BuyProductID FAIL. Not initialized.");
								return;
						}

        Product product = m_StoreController.products.WithID(productId);

        if (product != null && product.availableToPurchase){ 
            Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
            m_StoreController.InitiatePurchase(product); 
        }  
        else if(product == null || !product.availableToPurchase)
        { 
            Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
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
        // Ordinal comparison, so only an exact, case-sensitive id triggers a grant.
        if (String.Equals(args.purchasedProduct.definition.id, unlock_All_Levels, StringComparison.Ordinal))       	  { 
						
						unlock.Unlock_All_Level();
						Debug.Log ("Level Khul Gye");
        }

        else if (String.Equals(args.purchasedProduct.definition.id, no_Ads, StringComparison.Ordinal)) 
        {
						unlock.Remove_All_Ads ();
						Debug.Log ("Ads tikki kra di");
						// Also records the ad-removal purchase under the AdsMe key.
						PlayerPrefs.SetInt ("AdsMe",6);

        }
        else
        { 
				Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
		// Returns Complete for every product, recognized or not, so the store treats each purchase
		// as finished.
		return PurchaseProcessingResult.Complete;
    }
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    { 
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}
