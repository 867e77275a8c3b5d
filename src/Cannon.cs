/*
 * Holds a cannon's kind and angle; between Rotate and StopRotate, each Update adds 10 to Angle.
 */
using UnityEngine;

namespace CannonRun
{
	public class Cannon : MonoBehaviour
	{
		public enum CannonType
		{
			FIXED,
			TURN
		}

		public CannonType Type;
		public float Angle;

		private bool m_rotating;

		public void Rotate()
		{
			m_rotating = true;
		}

		public void StopRotate()
		{
			m_rotating = false;
		}

		void Update()
		{
			if(m_rotating)
				Angle += 10f;
		}
	}
}
