namespace GoogleMobileAds.Api
{
	/// <summary>
	/// Explicit int values, so reordering the members keeps their numbers.
	/// </summary>
	public enum AdPosition: int {

		Top = 0,
		Bottom = 1
	}
}
