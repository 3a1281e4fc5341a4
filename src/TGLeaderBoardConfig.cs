public enum TGLeaderBoardID
{
	DEFAULT_HIGH_SCORE
}

/// <summary>
/// One leaderboard: its id on each platform and how many scores are loaded around the player.
/// </summary>
public class TGLeaderBoardData
{
	public TGLeaderBoardID leaderBoardID;
	public int maxLoadedScores;
	public string gPlayLeaderBoard;
	public string iOSFreeLeaderBoard;
	public string iOSPaidLeaderBoard;
	public string macOSLeaderBoard;
}

public static class TGLeaderBoardConfig
{
	public static TGLeaderBoardData[] LEADERBOARDS = new TGLeaderBoardData[]
	{
		new TGLeaderBoardData {
			leaderBoardID = TGLeaderBoardID.DEFAULT_HIGH_SCORE,
			maxLoadedScores = 20,
			gPlayLeaderBoard = "gplay_default_high_score",
			iOSFreeLeaderBoard = "ios_free_default_high_score",
			iOSPaidLeaderBoard = "ios_paid_default_high_score",
			macOSLeaderBoard = "macos_default_high_score"
		}
	};
}
