// Stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public static void DontDestroyOnLoad(Object target) { }
	}

	public class GameObject : Object { }

	public class MonoBehaviour : Object
	{
		public GameObject gameObject = new GameObject();

		public void SendMessage(string methodName)
		{
			// Finds only this object's non-public methods, unlike Unity.
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			System.Console.WriteLine(message);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}
}
