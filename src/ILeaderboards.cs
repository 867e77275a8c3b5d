/*
 * Contract for leaderboard backends: report a score to a board id and show the boards.
 */
namespace CannonRun
{
	public interface ILeaderboards
	{
		void SubmitScoreToLeaderboard(string _id, int _score);
		void ShowLeaderboards();
	}
}
