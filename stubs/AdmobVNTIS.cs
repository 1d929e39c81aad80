// Stand-in for the AdmobVNTIS ad plug-in (interstitial and banner ads), an ad service that is not
// rebuilt here: its calls only count what was shown or hidden.
public class AdmobVNTIS_Interstitial
{
	static readonly AdmobVNTIS_Interstitial instance = new AdmobVNTIS_Interstitial();
	public static int timesShown;

	public static AdmobVNTIS_Interstitial _get() { return instance; }
	public static void _showInterstitialImmediately() { timesShown++; }
}

public class AdmobVNTIS
{
	public static int timesBannerHidden;

	public static void _hideBanner() { timesBannerHidden++; }
}
