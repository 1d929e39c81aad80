/*
 * Checks the help button's rewarded video and the in-app store: which URLs are opened, whether an
 * ad is loaded, and which PlayerPrefs keys the store sets.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

/// <summary>Help videos behind a rewarded ad, and the store.</summary>
public class StoreTests
{
	[Fact]
	public void A_rewarded_ad_opens_the_loaded_levels_video_and_with_no_ad_loaded_a_tap_asks_for_one()
	{
		Host.Load("3");
		HelpButton help = Host.Make<HelpButton>("HelpButton");
		Engine.Step();
		help.gameObject.SendMessage("OnMouseDown");
		// Every opened URL must equal the single video address the assertion gives for level 3.
		Assert.NotEmpty(Application.openedURLs);
		Assert.All(Application.openedURLs, url => Assert.Equal("https://youtu.be/CWKaGsxugLs", url));
		int opened = Application.openedURLs.Count;
		Assert.False(GoogleMobileAds.Api.RewardBasedVideoAd.Instance.IsLoaded());
		// The ad is no longer loaded after the first tap. A second tap opens nothing and leaves a
		// new ad loaded.
		help.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(opened, Application.openedURLs.Count);
		Assert.True(GoogleMobileAds.Api.RewardBasedVideoAd.Instance.IsLoaded());
	}

	[Fact]
	public void The_store_answers_unpaid_unless_approved_then_unlocks_all_levels_or_removes_ads()
	{
		Host.Load("Menu");
		GameObject cart = new GameObject("Cart");
		IAPManager store = Host.Make<IAPManager>("NoAds");
		// NoAds is parented to Cart, and completing the ad removal deactivates Cart.
		store.transform.parent = cart.transform;
		Engine.Step();
		store.unlock_Levels();
		store.add_Free();
		Assert.Equal(0, PlayerPrefs.GetInt("2") + PlayerPrefs.GetInt("InAppAddUnlock"));

		// Once purchases are approved, unlocking sets keys 1 to 500 to 1, leaves 501 at 0 and does
		// not remove ads. The later tap on NoAds removes ads, hides Cart and sets time back to 1.
		UnityPurchasing.approvesPurchases = true;
		store.unlock_Levels();
		Assert.All(Enumerable.Range(1, 500), level => Assert.Equal(1, PlayerPrefs.GetInt(level.ToString())));
		Assert.Equal(0, PlayerPrefs.GetInt("501"));
		Assert.Equal(0, PlayerPrefs.GetInt("InAppAddUnlock"));
		Time.timeScale = 0;
		store.gameObject.SendMessage("OnMouseDown");
		Assert.Equal(1, PlayerPrefs.GetInt("InAppAddUnlock"));
		Assert.False(cart.activeSelf);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void The_cart_and_back_buttons_swap_the_store_panel_for_the_level_pages()
	{
		Host.Load("Menu");
		UnlockAll panels = Host.Make<UnlockAll>("Store");
		panels.cartPanel = new GameObject("CartPanel");
		panels.parts = new GameObject("Parts");
		panels.feddBack = new GameObject("FeedBack");
		panels.cartPanel.SetActive(false);
		// cart shows only the store panel, and back restores the level parts and feedback and
		// hides the panel.
		panels.cart();
		Assert.True(panels.cartPanel.activeSelf && !panels.parts.activeSelf && !panels.feddBack.activeSelf);
		panels.back();
		Assert.True(!panels.cartPanel.activeSelf && panels.parts.activeSelf && panels.feddBack.activeSelf);
	}
}
