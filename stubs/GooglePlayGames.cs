// Stand-in for the Google Play Games plugin, the sign-in and leaderboard service: it signs in the
// player whom the host set on this device and keeps players, stats and leaderboards in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
	public enum CommonStatusCodes { Success, SuccessCached, SignInRequired }

	public class PlayerStats
	{
		public float SpendProbability { get; internal set; }
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		static PlayGamesPlatform instance;
		readonly PlayGamesLocalUser user = new PlayGamesLocalUser();

		public static bool DebugLogEnabled { get; set; }

		public static PlayGamesPlatform Instance { get { return instance ?? (instance = new PlayGamesPlatform()); } }

		public static void Activate() { Social.Active = Instance; }

		public ILocalUser localUser { get { return user; } }

		public ILeaderboard CreateLeaderboard() { return new PlayGamesLeaderboard(user); }

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			if (!user.authenticated)
			{
				callback(false);
				return;
			}
			PlayGamesServer.KeepBest(board, user.id, score);
			callback(true);
		}

		public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
		{
			callback(userIDs.Where(PlayGamesServer.players.ContainsKey).Select(id => (IUserProfile)PlayGamesServer.players[id]).ToArray());
		}

		/// <summary>
		/// Writes the ranked board to the log instead of opening the plugin's native leaderboard
		/// screen.
		/// </summary>
		public void ShowLeaderboardUI(string leaderboardId)
		{
			Debug.Log("[PLAY GAMES] Leaderboard " + leaderboardId + ":");
			foreach (IScore score in PlayGamesServer.Ranked(leaderboardId))
			{
				Debug.Log("  #" + score.rank + " " + PlayGamesServer.players[score.userID].userName + " " + score.formattedValue);
			}
		}

		public void SignOut() { user.player = null; }

		internal static void Reset() { instance = null; }
	}

	public class PlayGamesLocalUser : ILocalUser
	{
		internal Player player;

		public bool authenticated { get { return player != null; } }
		public string id { get { return player == null ? string.Empty : player.id; } }
		public string userName { get { return player == null ? string.Empty : player.userName; } }
		public Texture2D image { get { return player == null ? null : player.image; } }

		/// <summary>
		/// The device's player is signed in and the callback runs before this returns; the plugin's
		/// sign-in goes through the service and answers later.
		/// </summary>
		public void Authenticate(Action<bool, string> callback)
		{
			player = PlayGamesServer.devicePlayer;
			if (player == null) callback(false, "No player is signed in on this device.");
			else callback(true, null);
		}

		public void GetStats(Action<CommonStatusCodes, PlayerStats> callback)
		{
			if (player == null) callback(CommonStatusCodes.SignInRequired, null);
			else callback(CommonStatusCodes.Success, new PlayerStats { SpendProbability = player.spendProbability });
		}
	}

	internal sealed class Player : IUserProfile
	{
		public string id { get; set; }
		public string userName { get; set; }
		public Texture2D image { get; set; }
		public float spendProbability;
	}

	internal sealed class PlayGamesScore : IScore
	{
		public long value { get; set; }
		/// <summary>
		/// The plain number, with none of the formatting a Play Games board can define for its
		/// scores.
		/// </summary>
		public string formattedValue { get { return value.ToString(); } }
		public DateTime date { get; set; }
		public int rank { get; set; }
		public string userID { get; set; }
	}

	// The service's side: the players it knows, the one signed in on this device, and each board's
	// best score per player.
	internal static class PlayGamesServer
	{
		internal static Player devicePlayer;
		internal static readonly Dictionary<string, Player> players = new Dictionary<string, Player>();
		static readonly Dictionary<string, Dictionary<string, PlayGamesScore>> boards = new Dictionary<string, Dictionary<string, PlayGamesScore>>();

		internal static void KeepBest(string board, string playerId, long score)
		{
			Dictionary<string, PlayGamesScore> best;
			if (!boards.TryGetValue(board, out best)) boards[board] = best = new Dictionary<string, PlayGamesScore>();
			PlayGamesScore kept;
			if (!best.TryGetValue(playerId, out kept) || kept.value < score)
			{
				best[playerId] = new PlayGamesScore { value = score, date = DateTime.UtcNow, userID = playerId };
			}
		}

		// Highest first, rank 1 first.
		internal static PlayGamesScore[] Ranked(string board)
		{
			Dictionary<string, PlayGamesScore> best;
			if (!boards.TryGetValue(board, out best)) return new PlayGamesScore[0];
			return best.Values.OrderByDescending(s => s.value)
				.Select((s, i) => new PlayGamesScore { value = s.value, date = s.date, userID = s.userID, rank = i + 1 })
				.ToArray();
		}

		internal static void Reset()
		{
			devicePlayer = null;
			players.Clear();
			boards.Clear();
		}
	}

	sealed class PlayGamesLeaderboard : ILeaderboard
	{
		readonly PlayGamesLocalUser user;
		string[] userFilter;

		internal PlayGamesLeaderboard(PlayGamesLocalUser user) { this.user = user; }

		public string id { get; set; }
		public UserScope userScope { get; set; }
		public TimeScope timeScope { get; set; }
		public Range range { get; set; }
		public IScore localUserScore { get; private set; }
		public IScore[] scores { get; private set; } = new IScore[0];

		public void SetUserFilter(string[] userIDs) { userFilter = userIDs; }

		// Those in the user filter where one is set, else the ranks from range.from for range.count;
		// a load succeeds with no localUserScore where the signed-in player has no score on the board.
		public void LoadScores(Action<bool> callback)
		{
			// userScope and timeScope are ignored here, so every load reads the all-time board of
			// every player, unlike the plugin, which honours both.
			PlayGamesScore[] ranked = PlayGamesServer.Ranked(id);
			localUserScore = ranked.FirstOrDefault(s => user.authenticated && s.userID == user.id);
			scores = ranked.Where(s => userFilter != null
				? userFilter.Contains(s.userID)
				: s.rank >= range.from && s.rank < range.from + range.count).ToArray();
			callback(true);
		}
	}
}
