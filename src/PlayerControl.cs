/*
 * Turns touches into cannon shots while the game is playing. A touch on a non-turning cannon fires
 * at once, while on a turning cannon it starts rotation, and the release stops it and fires. The
 * cannon touched at start is kept, so the release acts on that same cannon.
 */
using UnityEngine;
using HedgehogTeam.EasyTouch;

namespace CannonRun
{
	public class PlayerControl : MonoBehaviour
	{
		private Cannon m_touchStartCannon;

		public PlayerControl()
		{

		}

		void Start()
		{
			EasyTouch.On_TouchStart += OnTouchStart;
			EasyTouch.On_TouchUp 	+= OnTouchUp;
		}

		void OnDestroy()
		{
			// Unsubscribes from the static events so they stop calling this destroyed component.
			EasyTouch.On_TouchStart -= OnTouchStart;
			EasyTouch.On_TouchUp 	-= OnTouchUp;
		}

		private void OnTouchStart(Gesture _gesture)
		{
			if(!Singleton<Game>.Instance.IsPlaying())
				return;

			// Cleared first, so a touch made outside a cannon leaves no earlier cannon for the
			// release to act on.
			m_touchStartCannon = null;

			Cannon cannon = GetCannon();
			if(cannon == null)
				return;

			m_touchStartCannon = cannon;

			if(cannon.Type != Cannon.CannonType.TURN)
			{
				Singleton<Game>.Instance.Player.OnShoot();
			}
			else
				cannon.Rotate();
		}

		private void OnTouchUp(Gesture _gesture)
		{
			if(!Singleton<Game>.Instance.IsPlaying())
				return;

			if(m_touchStartCannon == null)
				return;

			if(m_touchStartCannon.Type != Cannon.CannonType.TURN)
				return;

			m_touchStartCannon.StopRotate();

			Singleton<Game>.Instance.Player.OnShoot();

			m_touchStartCannon = null;
		}

		private Cannon GetCannon()
		{
			Player player = Singleton<Game>.Instance.Player;
			// Null whenever the player is not inside a cannon.
			return (!player.InCannon)?null:player.CurrentCannon;
		}

		void Update()
		{

		}
	}
}
