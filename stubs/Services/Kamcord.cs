// Stands in for the Kamcord video-capture kit. A plain stand-in: nothing is recorded here;
// CaptureFrame only counts the frames it is given.

public static class Kamcord
{
	public static int CapturedFrames { get; private set; }

	// Forgets the count; for the engine stand-in's Host.Reset.
	internal static void Reset ()
	{
		CapturedFrames = 0;
	}

	public static void CaptureFrame ()
	{
		CapturedFrames++;
	}
}
