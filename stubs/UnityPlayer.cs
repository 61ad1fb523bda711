// Stand-in for Unity's player, the host side that the example and the tests call: the scenes in build
// order, frames in Unity's order, scene loads, and the physics engine's touch messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class UnityPlayer
	{
		private const float FrameLength = 0.02f;

		internal static readonly List<(string name, Action build)> scenes = new List<(string name, Action build)>();

		internal static readonly List<GameObject> objects = new List<GameObject>();

		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();

		internal static readonly List<(MonoBehaviour behaviour, MethodInfo method, double due)> invokes = new List<(MonoBehaviour behaviour, MethodInfo method, double due)>();

		internal static readonly List<(MonoBehaviour behaviour, IEnumerator routine, double due)> coroutines = new List<(MonoBehaviour behaviour, IEnumerator routine, double due)>();

		internal static readonly List<(Object obj, double due)> destroys = new List<(Object obj, double due)>();

		private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		/// <summary>
		/// Scaled seconds since the engine started.
		/// </summary>
		internal static double time;

		internal static int loadedScene = -1;

		private static int pendingScene = -1;

		/// <summary>
		/// Registers the next scene in build order; build creates its objects.
		/// </summary>
		public static void AddScene(string name, Action build)
		{
			scenes.Add((name, build));
		}

		/// <summary>
		/// A clean engine: no scenes, no objects, time at 0 and timeScale 1.
		/// </summary>
		public static void Reset()
		{
			DestroyAll();
			scenes.Clear();
			time = 0;
			Time.timeScale = 1f;
			loadedScene = pendingScene = -1;
		}

		/// <summary>
		/// Runs frames of FrameLength for the given unscaled seconds.
		/// </summary>
		public static void Run(float seconds)
		{
			for (int frame = (int)Math.Round(seconds / FrameLength); frame > 0; frame--)
			{
				Frame(FrameLength);
			}
		}

		/// <summary>
		/// One frame: a pending scene load, Awake, Start, Update, due Invokes and coroutines,
		/// LateUpdate, then due destroys.
		/// </summary>
		public static void Frame(float seconds)
		{
			if (pendingScene >= 0)
			{
				LoadPendingScene();
			}
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			foreach (MonoBehaviour behaviour in Active().Where(behaviour => !behaviour.awoken))
			{
				behaviour.awoken = true;
				Call(behaviour, "Awake");
			}
			foreach (MonoBehaviour behaviour in Active().Where(behaviour => !behaviour.started && behaviour.enabled))
			{
				behaviour.started = true;
				Call(behaviour, "Start");
			}
			Each("Update");
			foreach (var entry in Due(invokes, entry => entry.due))
			{
				entry.method.Invoke(entry.behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
			}
			foreach (var entry in Due(coroutines, entry => entry.due))
			{
				Step(entry.behaviour, entry.routine);
			}
			Each("LateUpdate");
			foreach (var entry in Due(destroys, entry => entry.due).Where(entry => !entry.obj.destroyed))
			{
				entry.obj.DestroyNow();
			}
		}

		/// <summary>
		/// The physics engine's part: tells a and b that they touch, with a message such as
		/// OnTriggerEnter, OnTriggerStay, OnTriggerExit or OnCollisionEnter. Each object's behaviours get
		/// the other's Collider, or a Collision, while both are active and their colliders enabled.
		/// </summary>
		public static void Touch(GameObject a, GameObject b, string message)
		{
			Collider colliderOfA = a.GetComponent<Collider>();
			Collider colliderOfB = b.GetComponent<Collider>();
			if (CanTouch(a, colliderOfA) && CanTouch(b, colliderOfB))
			{
				Send(a, message, colliderOfB);
				Send(b, message, colliderOfA);
			}
		}

		internal static void Load(int index, string scene)
		{
			if (index < 0 || index >= scenes.Count)
			{
				Console.WriteLine("Scene " + scene + " couldn't be loaded because it has not been added to the build settings");
				return;
			}
			pendingScene = index;
		}

		internal static MethodInfo Find(Type type, string name)
		{
			if (!methods.TryGetValue((type, name), out MethodInfo method))
			{
				methods[(type, name)] = method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			}
			return method;
		}

		/// <summary>
		/// Runs the routine to its next yield; a WaitForSeconds resumes it that many scaled seconds
		/// later, anything else on the next frame.
		/// </summary>
		internal static void Step(MonoBehaviour behaviour, IEnumerator routine)
		{
			if (routine.MoveNext())
			{
				float wait = routine.Current is WaitForSeconds waitForSeconds ? waitForSeconds.seconds : 0f;
				coroutines.Add((behaviour, routine, time + wait));
			}
		}

		/// <summary>
		/// Drops the behaviours, Invokes and coroutines of destroyed objects.
		/// </summary>
		internal static void Forget()
		{
			behaviours.RemoveAll(behaviour => behaviour.destroyed);
			invokes.RemoveAll(entry => entry.behaviour.destroyed);
			coroutines.RemoveAll(entry => entry.behaviour.destroyed);
		}

		private static void LoadPendingScene()
		{
			DestroyAll();
			loadedScene = pendingScene;
			pendingScene = -1;
			scenes[loadedScene].build();
		}

		private static void DestroyAll()
		{
			foreach (GameObject obj in objects.ToArray().Where(obj => !obj.destroyed))
			{
				obj.DestroyNow();
			}
			destroys.Clear();
		}

		/// <summary>
		/// The behaviours whose objects are active in hierarchy, each checked as it is reached.
		/// </summary>
		private static IEnumerable<MonoBehaviour> Active()
		{
			return behaviours.ToArray().Where(behaviour => !behaviour.destroyed && behaviour.gameObject.activeInHierarchy);
		}

		private static void Each(string method)
		{
			foreach (MonoBehaviour behaviour in Active().Where(behaviour => behaviour.started && behaviour.enabled))
			{
				Call(behaviour, method);
			}
		}

		private static void Call(MonoBehaviour behaviour, string method, params object[] arguments)
		{
			Find(behaviour.GetType(), method)?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}

		/// <summary>
		/// Takes out, in due order, the entries due by now.
		/// </summary>
		private static List<T> Due<T>(List<T> entries, Func<T, double> due)
		{
			List<T> now = entries.Where(entry => due(entry) <= time).OrderBy(due).ToList();
			entries.RemoveAll(now.Contains);
			return now;
		}

		private static bool CanTouch(GameObject obj, Collider collider)
		{
			return obj && obj.activeInHierarchy && collider && collider.enabled;
		}

		private static void Send(GameObject receiver, string message, Collider other)
		{
			object argument = message.StartsWith("OnCollision") ? new Collision(other.gameObject) : other;
			foreach (MonoBehaviour behaviour in receiver.components.OfType<MonoBehaviour>().ToArray())
			{
				Call(behaviour, message, argument);
			}
		}
	}
}
