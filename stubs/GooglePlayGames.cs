// A plain stand-in for the Google Play Games service.
using System;

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		public static PlayGamesPlatform Instance = new PlayGamesPlatform();

		private string m_scores = "";

		public void ReportScore(long _score, string _board)
		{
			m_scores += _board + ": " + _score + Environment.NewLine;
		}

		public void ShowLeaderboardUI()
		{
			Console.Write(m_scores);
		}
	}
}

namespace GooglePlayGames.BasicApi
{
}
