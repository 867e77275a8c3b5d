/*
 * Passes leaderboard score submissions and display requests to a Google Play leaderboard component
 * that is created when Unity wakes the object, and skips both calls while the device reports no
 * network.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace CannonRun
{
    public class LeaderboardManager : Singleton<LeaderboardManager>
    {
        public const string LEADERBOARD_METERS_NAME = "leaderboard_meter_record";
        public const string LEADERBOARD_METERS_ID = "LEADERBOARD_METERS_ID_PLACEHOLDER";
        public const string LEADERBOARD_METERS1_X_ID = "LEADERBOARD_METERS1_X_ID_PLACEHOLDER";
        public const string LEADERBOARD_JUICE_NAME = "leaderboard_collected_juice_record";
        public const string LEADERBOARD_JUICE_ID = "LEADERBOARD_JUICE_ID_PLACEHOLDER";
        public const string LEADERBOARD_ADS_NAME = "leaderboard_ads_watched";
        public const string LEADERBOARD_ADS_ID = "LEADERBOARD_ADS_ID_PLACEHOLDER";

        /// <summary>
        /// Set only in Awake, so any call made before Awake has run would hit a null reference.
        /// </summary>
        private ILeaderboards m_leaderboardInterface;

        public LeaderboardManager()
        {
        }

        public void SubmitScoreToLeaderboard(string _id, int _score)
        {
            // With no connection the score is dropped, not queued; any other reachability state
            // lets the call through.
            if (Application.internetReachability == NetworkReachability.NotReachable)
                return;

            m_leaderboardInterface.SubmitScoreToLeaderboard(_id, _score);
        }

        public void ShowLeaderboards()
        {
            if (Application.internetReachability == NetworkReachability.NotReachable)
                return;

            m_leaderboardInterface.ShowLeaderboards();
        }

        private void Awake()
        {
            // AddComponent attaches the leaderboard component to this same GameObject, so it is
            // destroyed along with the manager.
            m_leaderboardInterface = gameObject.AddComponent<GooglePlayLeaderboards>();
        }
    }
}
