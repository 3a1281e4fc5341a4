/*
 * Shows the local user's avatar, name and score in UI elements, filling them from TGSocial at
 * Start and then updating on its two events. Both subscriptions made in Start are removed in
 * OnDestroy. ShowLeaderboard reloads scores and opens the platform board.
 */
using UnityEngine;
using UnityEngine.UI;

/**
 * Attach this to a GameObject and this script will take care of the social login. 
 * 
 */
public class TGSocialButton : MonoBehaviour 
{
	public Text userName;
	public Text userScore;
	public RawImage userAvatar;

	void Awake() 
    {
        gameObject.SetActive(true);
	}

	// Use this for initialization
    void Start()
    {
		userAvatar.texture = TGTools.Social.GetUserAvatar();
		userName.text = TGTools.Social.GetUserName();
		userScore.text = string.Empty;
		TGTools.Social.onUpdatedSocialInformation += TGSocial_OnUpdatedSocialInformation;
		TGTools.Social.onUpdatedLeaderboardInformation += TGSocial_OnUpdatedLeaderboardInformation;
    }

	void TGSocial_OnUpdatedLeaderboardInformation()
    {
		TGSocialScore myscore = TGTools.Social.GetUserHighScore();
		if (myscore != null)
		{
			// int.MaxValue is the placeholder rank from TGSocial.Start, so the score text stays
			// empty until a loaded entry arrives.
			if (myscore.rank != int.MaxValue)
			{
				userScore.text = "Score: " + myscore.score_formatted;
				if (TGTools.Social.GetUserHighScore().rank != int.MaxValue)
					userScore.text += " #" + myscore.rank;
			}
		}
		// Logs the default board's entries as rank, name and score lines.
		TGSocialScore[] scores = TGTools.Social.GetScores(TGLeaderBoardID.DEFAULT_HIGH_SCORE);
		string debugText = "SCORES:\n";
		foreach(TGSocialScore score in scores)
		{
			debugText += "#" + score.rank + " " + score.userName + " = " + score.score_formatted + "\n";
		}
		Debug.Log(debugText);
    }

    void TGSocial_OnUpdatedSocialInformation(Texture2D uavatar, string uname)
    {
		if (uavatar != null){
			userAvatar.texture = uavatar;}
		
		// Blank names are ignored so they never overwrite the current text.
		if (uname != null && uname.Trim().Length > 0){
			userName.text = uname;}
    }

    void OnDestroy()
    {
		// FindObjectOfType, unlike TGTools.Instance, makes no new TGTools when it is already gone.
		if (FindObjectOfType<TGTools>() != null && TGTools.Social != null)
		{
			TGTools.Social.onUpdatedSocialInformation -= TGSocial_OnUpdatedSocialInformation;
			TGTools.Social.onUpdatedLeaderboardInformation -= TGSocial_OnUpdatedLeaderboardInformation;
        }
    }
       
    public void ShowLeaderboard()
    {
		TGTools.Social.LoadScoreTable();
		TGTools.Social.ShowLeaderboard(TGLeaderBoardID.DEFAULT_HIGH_SCORE);
    }
}
