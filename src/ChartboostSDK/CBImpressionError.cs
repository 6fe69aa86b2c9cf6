/*
 * Error codes for ad impressions. ImpressionAlreadyVisible is pinned to 8, so no member has the
 * value 7.
 */
namespace ChartboostSDK{
	public enum CBImpressionError{
		Internal,
		InternetUnavailable,
		TooManyConnections,
		WrongOrientation,
		FirstSessionInterstitialsDisabled,
		NetworkFailure,
		NoAdFound,
		ImpressionAlreadyVisible	= 8,
		NoHostActivity,
		UserCancellation
	}
	
}
