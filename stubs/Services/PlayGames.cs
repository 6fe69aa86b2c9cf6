// Stands in for Google Play Games (GooglePlayGames and GooglePlayGames.BasicApi). A plain
// stand-in: there is no sign-in service here. Activate makes it the platform behind the engine's
// Social API; sign-in answers false, score and progress reports answer false, and the
// achievements and leaderboard UIs print that nobody is signed in.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
	public class PlayGamesClientConfiguration
	{
		public class Builder
		{
			public PlayGamesClientConfiguration Build ()
			{
				return new PlayGamesClientConfiguration ();
			}
		}
	}
}

namespace GooglePlayGames
{
	using GooglePlayGames.BasicApi;

	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		static PlayGamesPlatform instance;

		public static bool DebugLogEnabled { get; set; }

		// Forgets the instance and the setting; for the engine stand-in's Host.Reset.
		internal static void Reset ()
		{
			instance = null;
			DebugLogEnabled = false;
		}

		public static void InitializeInstance (PlayGamesClientConfiguration configuration)
		{
			if (instance == null)
				instance = new PlayGamesPlatform ();
		}

		public static PlayGamesPlatform Activate ()
		{
			if (instance == null)
				instance = new PlayGamesPlatform ();
			Social.Active = instance;
			return instance;
		}

		public ILocalUser localUser
		{
			get { return this; }
		}

		public void Authenticate (Action<bool> callback)
		{
			Log ("sign-in failed (no sign-in service here)");
			Answer (callback);
		}

		public void ReportScore (long score, string board, Action<bool> callback)
		{
			Log ("score " + score + " for " + board + " not reported (nobody is signed in)");
			Answer (callback);
		}

		public void ReportProgress (string achievementID, double progress, Action<bool> callback)
		{
			Log ("progress " + progress + " for " + achievementID + " not reported (nobody is signed in)");
			Answer (callback);
		}

		public void ShowAchievementsUI ()
		{
			Debug.Log ("Play Games: no achievements to show, nobody is signed in");
		}

		public void ShowLeaderboardUI ()
		{
			Debug.Log ("Play Games: no leaderboard to show, nobody is signed in");
		}

		static void Log (string message)
		{
			if (DebugLogEnabled)
				Debug.Log ("Play Games: " + message);
		}

		static void Answer (Action<bool> callback)
		{
			if (callback != null)
				callback (false);
		}
	}
}
