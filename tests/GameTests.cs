using System;
using System.IO;
using UnityEngine;
using Xunit;

namespace CannonRun
{
	public class GameTests
	{
		[Fact]
		public void ProgramShootsFromBothCannonsAndShowsTheScore()
		{
			Assert.Equal(new[] {
				"Fixed, press: shot True",
				"Turning, held: shot False",
				"Turning, release: shot True at 50",
				LeaderboardManager.LEADERBOARD_METERS_ID + ": 120" }, Capture(() => typeof(GameTests).Assembly.EntryPoint.Invoke(null, new object[1])).TrimEnd().Split(Environment.NewLine));
		}

		[Fact]
		public void ScoreSubmittedOfflineIsDropped()
		{
			Application.internetReachability = NetworkReachability.NotReachable;
			Singleton<LeaderboardManager>.Instance.SubmitScoreToLeaderboard(LeaderboardManager.LEADERBOARD_JUICE_ID, 7);
			Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			Assert.DoesNotContain(LeaderboardManager.LEADERBOARD_JUICE_ID, Capture(() => Singleton<LeaderboardManager>.Instance.ShowLeaderboards()));
		}

		private static string Capture(Action _action)
		{
			TextWriter console = Console.Out;
			StringWriter output = new StringWriter();
			Console.SetOut(output);
			_action();
			Console.SetOut(console);
			return output.ToString();
		}
	}
}
