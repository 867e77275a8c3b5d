/*
 * Tracks the player's cannon; OnShoot marks the player as out of it.
 */
using UnityEngine;

namespace CannonRun
{
	public class Player : MonoBehaviour
	{
		public Cannon CurrentCannon;
		public bool InCannon;

		public void OnShoot()
		{
			InCannon = false;
		}
	}
}
