/*
 * Scripted run that seats a player in a fixed cannon and then a turning one, simulates touches,
 * prints whether each press or release took the player out of the cannon, and then submits and
 * shows a score of 120.
 */
using System;
using CannonRun;
using HedgehogTeam.EasyTouch;
using UnityEngine;

Game game = Singleton<Game>.Instance;
Player player = new GameObject().AddComponent<Player>();
player.CurrentCannon = new GameObject().AddComponent<Cannon>();
player.InCannon = true;
game.Player = player;
new GameObject().AddComponent<PlayerControl>().SendMessage("Start");
game.SendMessage("Start");

// Invoking the delegate throws if no handler is attached, so the PlayerControl Start call above
// must come first.
EasyTouch.On_TouchStart(new Gesture());
Console.WriteLine("Fixed, press: shot " + !player.InCannon);

Cannon turning = new GameObject().AddComponent<Cannon>();
turning.Type = Cannon.CannonType.TURN;
player.CurrentCannon = turning;
player.InCannon = true;
EasyTouch.On_TouchStart(new Gesture());
// Each Update adds 10 to Angle while the cannon rotates, so five frames give the angle of 50 that
// the test expects.
for(int frame = 0; frame < 5; frame++)
	turning.SendMessage("Update");
Console.WriteLine("Turning, held: shot " + !player.InCannon);
EasyTouch.On_TouchUp(new Gesture());
Console.WriteLine("Turning, release: shot " + !player.InCannon + " at " + turning.Angle);

Singleton<LeaderboardManager>.Instance.SubmitScoreToLeaderboard(LeaderboardManager.LEADERBOARD_METERS_ID, 120);
Singleton<LeaderboardManager>.Instance.ShowLeaderboards();
