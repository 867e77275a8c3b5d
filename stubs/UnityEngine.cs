// A plain stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;

		public void SendMessage(string _methodName)
		{
			// Reaches only this component's non-public methods; Unity also calls public ones, on
			// every component of the object.
			GetType().GetMethod(_methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class GameObject
	{
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			component.SendMessage("Awake");
			return component;
		}
	}

	public enum NetworkReachability
	{
		NotReachable,
		ReachableViaLocalAreaNetwork
	}

	public static class Application
	{
		public static NetworkReachability internetReachability = NetworkReachability.ReachableViaLocalAreaNetwork;
	}
}

namespace UnityEngine.SocialPlatforms
{
}
