/*
 * Shared game instance that holds the player; IsPlaying becomes true once Start runs.
 */
namespace CannonRun
{
	public class Game : Singleton<Game>
	{
		public Player Player;

		private bool m_playing;

		public bool IsPlaying()
		{
			return m_playing;
		}

		void Start()
		{
			m_playing = true;
		}
	}
}
