/*
 * Implements ILeaderboards over PlayGamesPlatform; note that ReportScore takes the score first and
 * the board id second.
 */
using GooglePlayGames;
using UnityEngine;

namespace CannonRun
{
	public class GooglePlayLeaderboards : MonoBehaviour, ILeaderboards
	{
		public void SubmitScoreToLeaderboard(string _id, int _score)
		{
			PlayGamesPlatform.Instance.ReportScore(_score, _id);
		}

		public void ShowLeaderboards()
		{
			PlayGamesPlatform.Instance.ShowLeaderboardUI();
		}
	}
}
