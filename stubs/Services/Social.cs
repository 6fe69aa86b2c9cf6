// Stands in for the engine's Social API (UnityEngine.Social and the UnityEngine.SocialPlatforms
// namespaces). A plain stand-in: there is no social service here. Social hands every call to the
// active platform, which PlayGamesPlatform.Activate sets; until then a Play Games platform that
// was not activated answers the same way (sign-in and reports answer false).
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		static ISocialPlatform active;

		public static ISocialPlatform Active
		{
			get {
				if (active == null)
					active = new GooglePlayGames.PlayGamesPlatform ();
				return active;
			}
			set { active = value; }
		}

		// Forgets the active platform; for the engine stand-in's Host.Reset.
		internal static void Reset ()
		{
			active = null;
		}

		public static ILocalUser localUser
		{
			get { return Active.localUser; }
		}

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Active.ReportScore (score, board, callback);
		}

		public static void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Active.ReportProgress (achievementID, progress, callback);
		}

		public static void ShowAchievementsUI ()
		{
			Active.ShowAchievementsUI ();
		}

		public static void ShowLeaderboardUI ()
		{
			Active.ShowLeaderboardUI ();
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate (Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore (long score, string board, Action<bool> callback);
		void ReportProgress (string achievementID, double progress, Action<bool> callback);
		void ShowAchievementsUI ();
		void ShowLeaderboardUI ();
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	// Placeholder so that the namespace exists (googleSignIn.cs names it); nothing uses it.
	public static class GameCenterPlatform
	{
	}
}
