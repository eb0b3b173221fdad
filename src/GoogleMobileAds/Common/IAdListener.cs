/*
 * Declares callbacks for ad lifecycle events, including a load failure with a message.
 */
namespace GoogleMobileAds.Common
{
	internal interface IAdListener  {
		void FireAdLoaded();

		void FireAdFailedToLoad( string message);

		void FireAdOpened();

		void FireAdClosing(); 

		void FireAdClosed();

		void FireAdLeftApplication();
	}
}
