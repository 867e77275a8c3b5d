/*
 * xUnit tests that capture console output: one runs the program and checks its four printed lines,
 * one checks that Start then OnDestroy leave On_TouchStart unchanged, and one checks that a score
 * submitted while offline never appears.
 */
using System;
using System.IO;
using HedgehogTeam.EasyTouch;
using UnityEngine;
using Xunit;

namespace CannonRun
{
	public class GameTests
	{
		private StringWriter m_output = new StringWriter();

		public GameTests()
		{
			// xUnit creates a new instance for each test, so each test writes to a fresh writer.
			Console.SetOut(m_output);
		}

		[Fact]
		public void ProgramShootsFromBothCannonsAndShowsTheScore()
		{
			// The entry point generated from top-level statements takes string[] args, so one null
			// argument is passed.
			typeof(GameTests).Assembly.EntryPoint.Invoke(null, new object[1]);
			// TrimEnd drops the newline that ends the leaderboard output, so no empty entry
			// follows the split.
			Assert.Equal(new[] {
				"Fixed, press: shot True",
				"Turning, held: shot False",
				"Turning, release: shot True at 50",
				LeaderboardManager.LEADERBOARD_METERS_ID + ": 120" }, m_output.ToString().TrimEnd().Split(Environment.NewLine));
		}

		[Fact]
		public void DestroyedControlTakesNoTouches()
		{
			Action<Gesture> touchStart = EasyTouch.On_TouchStart;
			PlayerControl control = new GameObject().AddComponent<PlayerControl>();
			control.SendMessage("Start");
			control.SendMessage("OnDestroy");
			// Delegate equality compares invocation lists, so this holds only if OnDestroy removed
			// exactly what Start added.
			Assert.Equal(touchStart, EasyTouch.On_TouchStart);
		}

		[Fact]
		public void ScoreSubmittedOfflineIsDropped()
		{
			Application.internetReachability = NetworkReachability.NotReachable;
			Singleton<LeaderboardManager>.Instance.SubmitScoreToLeaderboard(LeaderboardManager.LEADERBOARD_JUICE_ID, 7);
			// The static value is restored before showing the boards, so this test and later ones
			// run with the network reachable again.
			Application.internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
			Singleton<LeaderboardManager>.Instance.ShowLeaderboards();
			Assert.DoesNotContain(LeaderboardManager.LEADERBOARD_JUICE_ID, m_output.ToString());
		}
	}
}
