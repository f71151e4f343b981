/*
 * Declares where a banner ad is placed: screen top or bottom.
 */
namespace GoogleMobileAds.Api
{
	public enum AdPosition
	{
		Top = 0,
		Bottom = 1,
	}
}
