/*
 * Encodes a user's gender as an int, with Unknown as zero.
 */
namespace GoogleMobileAds.Api
{
	public enum Gender :int  {

		Unknown = 0,
		Male = 1,
		Female = 2
	}
}
