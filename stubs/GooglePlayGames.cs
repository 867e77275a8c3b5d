// A plain stand-in for the Google Play Games service, which is not rebuilt.
using System;
using System.Collections.Generic;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static PlayGamesPlatform Instance = new PlayGamesPlatform();

		private Dictionary<string, long> m_scores = new Dictionary<string, long>();

		public void ReportScore(long _score, string _board)
		{
			m_scores[_board] = _score;
		}

		public void ShowLeaderboardUI()
		{
			foreach(KeyValuePair<string, long> score in m_scores)
				Console.WriteLine(score.Key + ": " + score.Value);
		}
	}
}

namespace GooglePlayGames.BasicApi
{
}
