// Stands in for the Unity engine's own part: the live objects of the scene, the coroutines waiting to go on,
// what was heard or opened since the screen was last shown, and the requests to reload the scene or quit.
// The host (the example) builds the scene, runs the pending coroutines and acts on the requests.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		public static readonly List<GameObject> objects = new List<GameObject>();
		public static readonly List<string> events = new List<string>();
		public static bool reloadRequested, quitRequested;
		static readonly List<KeyValuePair<float, IEnumerator>> pending = new List<KeyValuePair<float, IEnumerator>>();
		static float time;

		// A new scene: no objects, nothing pending, nothing requested.
		public static void Reset()
		{
			objects.Clear();
			events.Clear();
			pending.Clear();
			reloadRequested = quitRequested = false;
		}

		// Runs the coroutine up to its next yield; what follows waits until the host runs the pending coroutines.
		internal static void Resume(IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				WaitForSeconds wait = routine.Current as WaitForSeconds;
				pending.Add(new KeyValuePair<float, IEnumerator>(time + (wait == null ? 0 : wait.seconds), routine));
			}
		}

		// Lets the time pass until no coroutine waits any more, resuming each when its wait is over.
		public static void RunCoroutines()
		{
			while (pending.Count > 0)
			{
				KeyValuePair<float, IEnumerator> next = pending.OrderBy(p => p.Key).First();
				pending.Remove(next);
				time = next.Key;
				Resume(next.Value);
			}
		}
	}
}
