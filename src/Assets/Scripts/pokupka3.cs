using UnityEngine;
using OnePF;


public class pokupka3 : MonoBehaviour {

//id, версия и пакет

	 

    public const string SKU = "buy_100_coin";

	
	
	 public const string googleKey = "YOUR_GOOGLE_PLAY_PUBLIC_KEY";

    void Start()
    {

         // Maps the SKU to the same Google Play id before init.
         OpenIAB.mapSku(SKU, OpenIAB_Android.STORE_GOOGLE, SKU);
		
		Options options = new Options();
		options.storeKeys.Add(OpenIAB_Android.STORE_GOOGLE, googleKey);
        // Start the service
		
        OpenIAB.init(options);

		
    }
	
	/// <summary>
	/// Subscribing in Awake means handlers are attached before Start initialises billing.
	/// </summary>
	void Awake ()
	{
		
		// Attach to billing events (purchase, restore...)
        OpenIABEventManager.purchaseSucceededEvent += OnPurchaseSucceded;
        OpenIABEventManager.consumePurchaseSucceededEvent += OnConsumePurchaseSucceeded;
	}
	
	void OnDestroy ()
	{
		// Detach from billing events when the scene goes
        OpenIABEventManager.purchaseSucceededEvent -= OnPurchaseSucceded;
        OpenIABEventManager.consumePurchaseSucceededEvent -= OnConsumePurchaseSucceeded;
	}


    void Update()
    {
    }


//управление: кнопка покупки активация и деактивация + покупка
public GameObject button;	

/// <summary>
/// Set on press, so only a purchase started from this button adds coins.
/// </summary>
private bool pokup = false;
	
void OnMouseDown() {
	button.transform.localScale = new Vector3(0.2f,0.06f,1);
	pokup = true;
}
void OnMouseUp () {
		
	button.transform.localScale = new Vector3(0.3f,0.08f,1);	



	OpenIAB.purchaseProduct(SKU,string.Empty);
	
	}
void OnMouseExit () {
               button.transform.localScale = new Vector3(0.3f,0.08f,1);
	}

//покупка

void OnPurchaseSucceded(Purchase purchase) {
// Consuming lets the product be bought again. Coins are added only after the consume succeeds.
OpenIAB.consumeProduct(purchase);

}

void OnConsumePurchaseSucceeded(Purchase purchase) {
	// The events are static and shared, so every purchase script receives every consume event. The
	// SKU check keeps other packs from crediting here.
	if (pokup && purchase.Sku == SKU) {
//обработка событий при покупке	


PlayerPrefs.SetInt ("summa",PlayerPrefs.GetInt("summa") + 100);
		
// Writes the +100 to disk immediately.
PlayerPrefs.Save();
		
pokup = false;
}
}
}
