/*
 * Wraps Unity's Social API, with Google Play Games activated on Android, to sign in, fetch the
 * local user's name and avatar, report scores and cache leaderboard entries per board. Start seeds
 * each board with a placeholder "Login" entry for the local user, then schedules Login 1.5 s later
 * unless an earlier failed login stored the stop flag. A successful login polls for avatar and
 * name every 15 s and loads the score table; once real data arrives, onUpdatedSocialInformation is
 * raised. LoadScoreTable fills allScores and allUsers, then LoadUsers adds profile names and
 * images and raises onUpdatedLeaderboardInformation. Most public calls return early outside
 * Android Google Play, iOS and macOS.
 */
using System;
using System.Collections.Generic;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

/// <summary>
/// One leaderboard entry as kept by TGSocial; mySelf marks the local user's entry.
/// </summary>
public class TGSocialScore
{
    public string userID;
    /// <summary>
    /// userID with each ':' replaced by '_', set in AddScoreToLeaderboard.
    /// </summary>
    public string safeUserID;
	public Texture2D userImage;
	public string userName;
	public TGLeaderBoardID leaderBoardID;
	/// <summary>
	/// Formatted as yyyy-MM-ddTHH:mm:ssZ, with a literal T and Z.
	/// </summary>
	public string score_formatted;
	public long score_number;
	/// <summary>
	/// int.MaxValue on the placeholder seeded in Start, which TGSocialButton reads as "no rank
	/// yet".
	/// </summary>
	public int rank;
	public string date;
	public bool mySelf;
}

public class TGSocial : MonoBehaviour
{
	/// <summary>
	/// Cached avatar: set to a platform image only once it has real content, or to
	/// googleDefaultAvatar when none is available.
	/// </summary>
	Texture2D userAvatar;
	public Texture2D appleDefaultAvatar;
	public Texture2D googleDefaultAvatar;
	/// <summary>
	/// Restored from PlayerPrefs in Start and refreshed by UpdateUserStats.
	/// </summary>
	public bool spendProbability; 
	/// <summary>
	/// Set true once a real name or avatar is fetched; nothing in this class sets it back to false.
	/// </summary>
	public bool userIsLoggedIn;
	private string userName = string.Empty;

	/// <summary>
	/// One list per TGLeaderBoardID, created in Start; GetUserHighScore and GetScores index it
	/// directly, so they need Start to have run.
	/// </summary>
	Dictionary<TGLeaderBoardID, List<TGSocialScore>> allScores;
	/// <summary>
	/// Distinct user IDs seen in the latest LoadScoreTable, sent by LoadUsers as one profile
	/// request.
	/// </summary>
	List<string> allUsers;

	public event Action<Texture2D, string> onUpdatedSocialInformation;
	public event Action onUpdatedLeaderboardInformation;

	void Start()
    {
		allScores = new Dictionary<TGLeaderBoardID, List<TGSocialScore>>();
		foreach(TGLeaderBoardID leadboard in Enum.GetValues(typeof(TGLeaderBoardID)))
		{
			allScores.Add(leadboard, new List<TGSocialScore>());
			TGSocialScore score = new TGSocialScore();
			score.score_formatted = "Login";
			score.score_number = 0;
			// The placeholder date uses the current UTC time in the same text format as loaded
			// scores.
			score.date = DateTime.UtcNow.ToString("yyyy-MM-dd\\THH:mm:ss\\Z");
			// An int.MaxValue rank marks this entry as unranked until a real load replaces the
			// whole list.
			score.rank = int.MaxValue;
			score.userID = GetUserName();
			score.userImage = GetUserAvatar();
			score.mySelf = true;
			allScores[leadboard].Add(score);
		}
		// GetInt returns 0 for a missing key, so the flag stays false until UpdateUserStats has
		// saved 1.
		if (PlayerPrefs.GetInt("TGSOCIAL_SPEND_PROBABILITY") == 1) { spendProbability = true; }
		if (TGBuildConfig.BUILD_PLATFORM == TGPlatformTarget.Android_GooglePlay)
        {
            PlayGamesPlatform.DebugLogEnabled = Debug.isDebugBuild;
            // Activation makes Play Games the Social.Active backend before any Login runs.
            PlayGamesPlatform.Activate();
        }

		// A failed login stores 1 here, so auto-login is not tried on later starts;
		// ShowLeaderboard can still call Login.
		if (PlayerPrefs.GetInt("TGSOCIAL_STOP_ASK_AUTO_LOGIN") == 0) 
		{
        	if (TGBuildConfig.BUILD_PLATFORM == TGPlatformTarget.Android_GooglePlay ||
				TGBuildConfig.BUILD_PLATFORM == TGPlatformTarget.Apple_iOS ||
				TGBuildConfig.BUILD_PLATFORM == TGPlatformTarget.Apple_MacOSX)
        	{
				Invoke("Login", 1.5f);
        	}
		}
    }
        
	private void Login()
    {
        if (TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Android_GooglePlay &&
			TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_iOS &&
		    TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_MacOSX) return;
        
		// When the user is already authenticated nothing happens, so the polls below are started
		// only by a fresh sign-in.
		if (!Social.localUser.authenticated)
        {
			Social.localUser.Authenticate((bool success, string error) =>
				{
					if (success)
					{
                        Debug.LogWarning("[TGSOCIAL] Login Success: ");   
						// Polls start 2 s after sign-in and repeat every 15 s; each Try method
						// cancels its own repeat once it gets real data.
						InvokeRepeating("TryGetUserAvatar", 2f, 15f);
						InvokeRepeating("TryGetUserName", 2f, 15f);
						Invoke("LoadScoreTable", 2f);
					}
					else
					{
						Debug.LogError("[TGSOCIAL] Login Failed: " + error);
                        PlayerPrefs.SetInt("TGSOCIAL_STOP_ASK_AUTO_LOGIN", 1);
						PlayerPrefs.Save();
					}
				});
        }
    }

    void UpdateUserStats()
    {
        // GetStats exists only on Play Games, and the cast below needs Social.localUser to be a
        // PlayGamesLocalUser.
        if (TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Android_GooglePlay) return;
        
		if (Social.localUser.authenticated)
        {
            ((PlayGamesLocalUser)Social.localUser).GetStats((CommonStatusCodes result, PlayerStats stats) =>
                    {  
                if (result == CommonStatusCodes.Success || result == CommonStatusCodes.SuccessCached)
                {     
                    // Only the platform's stat above 0.5 sets the flag, kept in PlayerPrefs for
                    // the next start.
                    spendProbability = (stats.SpendProbability > 0.5f);
                    PlayerPrefs.SetInt("TGSOCIAL_SPEND_PROBABILITY", spendProbability ? 1 : 0);
                    PlayerPrefs.Save();
                }
            });	
        }
    }
        
	/// <summary>
	/// An image counts as loaded only when some pixel differs from pixel (0,0); a uniform image,
	/// such as a 96x96 one in one colour, leaves getOK false so polling goes on. Without
	/// authentication or an image, the default avatar is cached but nobody is notified.
	/// </summary>
	private Texture2D TryGetUserAvatar()
	{
		if (TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Android_GooglePlay &&
            TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_iOS &&
		    TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_MacOSX) return googleDefaultAvatar;
        
		bool getOK = false;
        if (Social.localUser.authenticated &&
            Social.localUser.image != null &&
		    Social.localUser.image.width > 0)
        {
			Color defaultTexturePixel = Social.localUser.image.GetPixel(0, 0);
            // The inner break only leaves the y loop; the getOK check then stops the x loop and
            // the polling.
            for (int x = 0; x < Social.localUser.image.width; x++)
            {
                for (int y = 0; y < Social.localUser.image.height; y++)
                {
					if (Social.localUser.image.GetPixel(x, y) != defaultTexturePixel)
					{
						getOK = true;
						break;
					}
                }
				if (getOK)
				{
					userAvatar = Social.localUser.image;
					CancelInvoke("TryGetUserAvatar");
					break;
				}
            }
        }
		else
		{
			userAvatar = googleDefaultAvatar;
		}
        
        // Only a real image refreshes stats, sets the logged-in flag and notifies listeners.
        if (getOK && userAvatar != null)
        {
            UpdateUserStats();
			userIsLoggedIn = true;
            NotifyUsernameAndAvatar(userAvatar, userName);
        }
        return userAvatar;
	}

	/// <summary>
	/// Since the fallback avatar is cached too, after one miss this returns the default without
	/// retrying; only the repeating poll keeps trying.
	/// </summary>
	public Texture2D GetUserAvatar()
	{
		if (userAvatar != null)
			return userAvatar;
        return TryGetUserAvatar();
	}

	/// <summary>
	/// An all-space platform name trims to empty, leaving getOK false and userName unchanged, so
	/// polling continues. Without authentication userName becomes the "Google Play Games"
	/// placeholder with no notification.
	/// </summary>
	private string TryGetUserName()
	{
        if (TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Android_GooglePlay &&
            TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_iOS &&
            TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_MacOSX) return "User";
        
		bool getOK = false;

		if (Social.localUser.authenticated &&
            Social.localUser.userName != null &&
		    Social.localUser.userName.Length > 0)
        {
			string valTrim = Social.localUser.userName.Trim();
            if (valTrim != null && valTrim.Length > 0)
            {
                userName = valTrim;
                getOK = true;
				CancelInvoke("TryGetUserName");
            }
        }
		else
		{
			userName = "Google Play Games";
		}
        
		if (getOK)
		{
            UpdateUserStats();
			userIsLoggedIn = true;
            NotifyUsernameAndAvatar(userAvatar, userName);
		}
        return userName;
	}

	/// <summary>
	/// The unauthenticated placeholder is cached as well, so later calls return it until the poll
	/// finds the real name.
	/// </summary>
	public string GetUserName()
	{
		if (userName != null && userName.Length > 0)
            return userName;
        return TryGetUserName();
	}

    /// <summary>
    /// The cast needs Play Games to be the active social platform, as activated in Start on
    /// Android.
    /// </summary>
    public void Logout()
    {
        ((PlayGamesPlatform)Social.Active).SignOut();
    }

	/// <summary>
	/// When not authenticated this only starts Login; the leaderboard is not shown after sign-in.
	/// </summary>
	public void ShowLeaderboard(TGLeaderBoardID leaderBoardID = TGLeaderBoardID.DEFAULT_HIGH_SCORE)
    {
        if (TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Android_GooglePlay &&
            TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_iOS &&
		    TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_MacOSX) return;
        
		if (Social.localUser.authenticated)
        {
            PlayGamesPlatform.Instance.ShowLeaderboardUI(GetPlatformLeaderBoardID(leaderBoardID));
        }
        else
        {
            Login();
        }
    }

    /// <summary>
    /// Ignored when not authenticated; a successful report reloads the table 2 s later, a failed
    /// one does nothing.
    /// </summary>
    public void ReportScore(long score, TGLeaderBoardID leaderBoardID = TGLeaderBoardID.DEFAULT_HIGH_SCORE)
    {
        if (TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Android_GooglePlay &&
            TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_iOS &&
		    TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_MacOSX) return;
        
		string boardID = GetPlatformLeaderBoardID(leaderBoardID);
        if (Social.localUser.authenticated)
        {
            Social.ReportScore(score, boardID , (bool success) =>
                {
                    if (success)
                    {
						Invoke("LoadScoreTable", 2f);
                    }
                    else
                    {
                    }
                });
        }
    }

	/// <summary>
	/// Returns an empty string when no config entry matches the ID or the platform has no case. On
	/// iOS, the Free build selects the free board and any other build the paid one.
	/// </summary>
	public static string GetPlatformLeaderBoardID(TGLeaderBoardID leaderBoardID)
	{
		string leaderBoardToReturn = string.Empty;
		foreach (TGLeaderBoardData data in TGLeaderBoardConfig.LEADERBOARDS)
		{
			if (data.leaderBoardID == leaderBoardID)
			{
				switch(TGBuildConfig.BUILD_PLATFORM)
				{
					case TGPlatformTarget.Android_GooglePlay: leaderBoardToReturn = data.gPlayLeaderBoard; break;
					case TGPlatformTarget.Apple_iOS: 
					if (TGBuildConfig.BUILD_TYPE == TGBuildType.Free) leaderBoardToReturn = data.iOSFreeLeaderBoard;
					else leaderBoardToReturn = data.iOSPaidLeaderBoard;
					break;
					case TGPlatformTarget.Apple_MacOSX: leaderBoardToReturn = data.macOSLeaderBoard; break;
				} 	
			}
		}
		return leaderBoardToReturn;
	}

	/// <summary>
	/// Returns the first entry flagged mySelf, or null when a load cleared the list and the local
	/// user had no score on that board.
	/// </summary>
	public TGSocialScore GetUserHighScore(TGLeaderBoardID leaderBoardID = TGLeaderBoardID.DEFAULT_HIGH_SCORE)
	{
		foreach(TGSocialScore score in allScores[leaderBoardID])
		{
			if (score.mySelf) return score;
		}
		return null;
	}

	/// <summary>
	/// With no subscribers nothing happens, so a null avatar is neither replaced nor cached here;
	/// otherwise a null avatar becomes the default and is cached.
	/// </summary>
	private void NotifyUsernameAndAvatar(Texture2D _userAvatar, string _userName)
	{
        if (TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Android_GooglePlay &&
            TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_iOS &&
		    TGBuildConfig.BUILD_PLATFORM != TGPlatformTarget.Apple_MacOSX) return;
        
		if (onUpdatedSocialInformation != null)
		{
            if (_userAvatar == null)
            {
                _userAvatar = googleDefaultAvatar;
                userAvatar = _userAvatar;
            }
			onUpdatedSocialInformation(_userAvatar, _userName);
		}
	}

    /// <summary>
    /// Two passes per board: first the local user's rank, then a window of maxLoadedScores centred
    /// on it. With rank 40 and 20 scores, the range starts at 30, and a negative start is clamped
    /// to 0; a local user with no score yet gets the window from the top, and no entry of its own.
    /// </summary>
    public void LoadScoreTable()
    {
        if (Social.localUser.authenticated)
        {
			// Reset on every load; AddScoreToLeaderboard appends each new ID.
			allUsers = new List<string>();
			foreach(TGLeaderBoardData leaderBoardData in TGLeaderBoardConfig.LEADERBOARDS)
			{
				// Drops a LoadUsers call still pending from an earlier load; each board's finished
				// load schedules a fresh one.
				CancelInvoke("LoadUsers");
				string lbID = GetPlatformLeaderBoardID(leaderBoardData.leaderBoardID);

        		ILeaderboard myLeaderboard = Social.CreateLeaderboard();
				myLeaderboard.id = lbID;
        		myLeaderboard.userScope = UserScope.Global;
				// This first pass is filtered to the local user only to learn their rank for
				// centring the second window.
				myLeaderboard.SetUserFilter(new string[]{Social.localUser.id});
				myLeaderboard.timeScope = TimeScope.AllTime;

				myLeaderboard.LoadScores((bool myresult) =>
                     {
                         if (myresult)
                         {
                             ILeaderboard leaderboard = Social.CreateLeaderboard();
							 leaderboard.id = lbID;
        					 leaderboard.range = new Range(
							     Mathf.Clamp((myLeaderboard.localUserScore == null ? 0 : myLeaderboard.localUserScore.rank) - leaderBoardData.maxLoadedScores / 2, 0, int.MaxValue),
								 leaderBoardData.maxLoadedScores);
        					 leaderboard.timeScope = TimeScope.AllTime;
        					 leaderboard.userScope = UserScope.Global;

                             leaderboard.LoadScores((bool result) =>
                                 {
                                     if (result)
                                     {
						     			// Clearing also removes the seeded placeholder, so a board
						     			// reloads without a "Login" entry.
						     			allScores[leaderBoardData.leaderBoardID].Clear();
						     			if (leaderboard.localUserScore != null)
						     				AddScoreToLeaderboard(leaderBoardData.leaderBoardID, leaderboard.localUserScore);
                                       	foreach (IScore score in leaderboard.scores)
                                       	{
							 				// The local user was already added from
							 				// localUserScore, so their row in the window is
							 				// skipped to avoid a duplicate.
							 				if (score.userID != Social.localUser.id)
                                       			AddScoreToLeaderboard(leaderBoardData.leaderBoardID, score);
                                       	}
							 			Invoke("LoadUsers", 1.5f);
                                     }
                                 });
                         }
                     });
			}
        }
    }

   	/// <summary>
   	/// Sends one request for every collected ID, then copies image and trimmed name onto each
   	/// matching entry on every board; entries without a returned profile keep "Player" and no
   	/// image.
   	/// </summary>
   	private void LoadUsers()
    {
		if (Social.localUser.authenticated)
        {
			if (allUsers != null && allUsers.Count > 0)
			{
           		Social.LoadUsers(allUsers.ToArray(), (IUserProfile[] profiles) =>
                	{
			    		foreach (IUserProfile profile in profiles)
						{
							foreach(TGLeaderBoardID leaderBoardID in Enum.GetValues(typeof(TGLeaderBoardID)))
			    			{
				    			foreach (TGSocialScore score in allScores[leaderBoardID])
								{
									if (score.userID == profile.id)
									{
										score.userImage = profile.image;
										score.userName = RemoveSpecialCharacters(profile.userName); 
									}
								}
							}
						}
			    		if (onUpdatedLeaderboardInformation != null)
						{
							onUpdatedLeaderboardInformation();
						}
                	});
			}
       	}
    }

	/// <summary>
	/// New entries start as "Player" with no image until LoadUsers fills them; each user ID is
	/// recorded once in allUsers.
	/// </summary>
	private void AddScoreToLeaderboard(TGLeaderBoardID leaderBoardID, IScore score)
    {
		TGSocialScore socialScore = new TGSocialScore();
		socialScore.score_formatted = score.formattedValue;
		socialScore.score_number = score.value;
		socialScore.date = score.date.ToString("yyyy-MM-dd\\THH:mm:ss\\Z");
		socialScore.rank = score.rank;
		socialScore.userID = score.userID;
		socialScore.safeUserID = score.userID.Replace(":", "_");
		socialScore.userName = "Player";
		socialScore.leaderBoardID = leaderBoardID;
		socialScore.userImage = null;
		socialScore.mySelf = (score.userID == Social.localUser.id);
		allScores[leaderBoardID].Add(socialScore);
		if (!allUsers.Contains(score.userID))
		{
			allUsers.Add(score.userID);
		}
    }

	/// <summary>
	/// Returns a copy in insertion order, so after a load the local user's entry comes first.
	/// </summary>
	public TGSocialScore[] GetScores(TGLeaderBoardID leaderBoardID)
	{
		return allScores[leaderBoardID].ToArray();
	}

	public string RemoveSpecialCharacters(string str)
	{
		return str.Trim();
	}
}
