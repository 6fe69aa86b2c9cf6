using System;

namespace GooglePlayGames {
	
	// Summary:
	//     A delegate referring to a method to call when requestion progress status updates.
	internal delegate void ReportProgress (string id, double progress, Action<bool> callback);
	
}
