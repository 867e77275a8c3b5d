/*
 * Creates one T on a new GameObject the first time Instance is read, and returns that same object
 * afterwards.
 */
using UnityEngine;

namespace CannonRun
{
	public class Singleton<T> : MonoBehaviour where T : MonoBehaviour, new()
	{
		private static T m_instance;

		public static T Instance
		{
			get
			{
				if(m_instance == null)
					m_instance = new GameObject().AddComponent<T>();
				return m_instance;
			}
		}
	}
}
