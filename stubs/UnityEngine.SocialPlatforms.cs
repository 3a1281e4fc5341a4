// Stand-in for Unity's Social API (UnityEngine.Social and UnityEngine.SocialPlatforms). Until a
// plugin activates its own platform, the default one has nobody signed in and answers false.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		static ISocialPlatform active;

		public static ISocialPlatform Active
		{
			get { return active ?? (active = new LocalPlatform()); }
			set { active = value; }
		}

		public static ILocalUser localUser { get { return Active.localUser; } }
		public static ILeaderboard CreateLeaderboard() { return Active.CreateLeaderboard(); }
		public static void ReportScore(long score, string board, Action<bool> callback) { Active.ReportScore(score, board, callback); }
		public static void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback) { Active.LoadUsers(userIDs, callback); }
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		ILeaderboard CreateLeaderboard();
		void ReportScore(long score, string board, Action<bool> callback);
		void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback);
	}

	public interface IUserProfile
	{
		string id { get; }
		string userName { get; }
		Texture2D image { get; }
	}

	public interface ILocalUser : IUserProfile
	{
		bool authenticated { get; }
		void Authenticate(Action<bool, string> callback);
	}

	public interface IScore
	{
		long value { get; }
		string formattedValue { get; }
		DateTime date { get; }
		int rank { get; }
		string userID { get; }
	}

	public interface ILeaderboard
	{
		string id { get; set; }
		UserScope userScope { get; set; }
		TimeScope timeScope { get; set; }
		Range range { get; set; }
		void SetUserFilter(string[] userIDs);
		void LoadScores(Action<bool> callback);
		IScore localUserScore { get; }
		IScore[] scores { get; }
	}

	public enum UserScope { Global, FriendsOnly }

	public enum TimeScope { Today, Week, AllTime }

	public struct Range
	{
		public int from;
		public int count;

		public Range(int fromValue, int valueCount)
		{
			from = fromValue;
			count = valueCount;
		}
	}

	// The default platform: nobody signs in, and every call answers false or nothing.
	sealed class LocalPlatform : ISocialPlatform, ILocalUser
	{
		public ILocalUser localUser { get { return this; } }
		public ILeaderboard CreateLeaderboard() { return new LocalLeaderboard(); }
		public void ReportScore(long score, string board, Action<bool> callback) { callback(false); }
		public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback) { callback(new IUserProfile[0]); }
		public string id { get { return string.Empty; } }
		public string userName { get { return string.Empty; } }
		public Texture2D image { get { return null; } }
		public bool authenticated { get { return false; } }
		/// <summary>
		/// Sign-in always fails here, so nobody is ever signed in on this platform; Unity's own
		/// default local platform signs in a placeholder user instead.
		/// </summary>
		public void Authenticate(Action<bool, string> callback) { callback(false, "No social platform is active."); }
	}

	sealed class LocalLeaderboard : ILeaderboard
	{
		public string id { get; set; }
		public UserScope userScope { get; set; }
		public TimeScope timeScope { get; set; }
		public Range range { get; set; }
		public void SetUserFilter(string[] userIDs) { }
		public void LoadScores(Action<bool> callback) { callback(false); }
		public IScore localUserScore { get { return null; } }
		public IScore[] scores { get { return new IScore[0]; } }
	}
}
