// Stand-in for Unity's object model (UnityEngine's Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform and Time): no renderer, no physics, only the rules the scripts count on.
// UnityPlayer runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}

	public class Object
	{
		internal bool destroyed;

		public string name { get; set; }

		public static implicit operator bool(Object exists)
		{
			return (object)exists != null && !exists.destroyed;
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		/// <summary>
		/// Destroys obj at the end of the frame in which t scaled seconds have passed.
		/// </summary>
		public static void Destroy(Object obj, float t)
		{
			UnityPlayer.destroys.Add((obj, UnityPlayer.time + t));
		}

		public static void DestroyObject(Object obj)
		{
			Destroy(obj);
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject copy = (original as GameObject).Copy();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy as T;
		}

		internal virtual void DestroyNow()
		{
			destroyed = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			UnityPlayer.objects.Add(this);
		}

		public string tag { get; set; } = "Untagged";

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public bool active
		{
			get { return activeSelf; }
			set { SetActive(value); }
		}

		/// <summary>
		/// Deactivating stops the coroutines of every behaviour that is no longer active in hierarchy.
		/// </summary>
		public void SetActive(bool value)
		{
			activeSelf = value;
			UnityPlayer.coroutines.RemoveAll(entry => !entry.behaviour.gameObject.activeInHierarchy);
		}

		/// <summary>
		/// Awake and Start wait for the next frame, so a scene builder sets fields first.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			T component = Activator.CreateInstance<T>();
			Attach(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			return components.OfType<T>().FirstOrDefault();
		}

		/// <summary>
		/// Skips inactive and destroyed objects.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return UnityPlayer.objects.Where(obj => obj.tag == tag && obj.activeInHierarchy).ToArray();
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return FindGameObjectsWithTag(tag).FirstOrDefault();
		}

		internal GameObject Copy()
		{
			GameObject copy = new GameObject(name + "(Clone)") { tag = tag, activeSelf = activeSelf };
			copy.transform.localScale = transform.localScale;
			foreach (Component component in components.Where(component => !(component is Transform)))
			{
				copy.Attach(component.Copy());
			}
			return copy;
		}

		internal override void DestroyNow()
		{
			base.DestroyNow();
			foreach (Transform child in transform.children.ToArray())
			{
				child.gameObject.DestroyNow();
			}
			transform.parent = null;
			components.ForEach(component => component.destroyed = true);
			UnityPlayer.objects.Remove(this);
			UnityPlayer.Forget();
		}

		private void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour behaviour)
			{
				behaviour.awoken = behaviour.started = false;
				UnityPlayer.behaviours.Add(behaviour);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal Component Copy()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;

		internal bool started;

		/// <summary>
		/// Calls the method, private too, after time scaled seconds; each call queues its own.
		/// </summary>
		public void Invoke(string methodName, float time)
		{
			MethodInfo method = UnityPlayer.Find(GetType(), methodName);
			if (method == null)
			{
				Console.WriteLine("Trying to Invoke method: " + GetType().Name + "." + methodName + " couldn't be called.");
				return;
			}
			UnityPlayer.invokes.Add((this, method, UnityPlayer.time + time));
		}

		/// <summary>
		/// Runs the routine to its first yield at once.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			UnityPlayer.Step(this, routine);
			return new Coroutine();
		}
	}

	public sealed class Coroutine
	{
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	/// <summary>
	/// Parenting groups objects for activation and destruction; positions stay in world space.
	/// </summary>
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();

		private Transform parentTransform;

		public Vector3 position { get; set; }

		public Quaternion rotation { get; set; } = Quaternion.identity;

		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 eulerAngles => rotation.eulerAngles;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			rotation *= Quaternion.Euler(xAngle, yAngle, zAngle);
		}

		public void RotateAround(Vector3 point, Vector3 axis, float angle)
		{
			Quaternion turn = Quaternion.AngleAxis(angle, axis);
			position = point + turn * (position - point);
			rotation = turn * rotation;
		}

		public void LookAt(Transform target)
		{
			LookAt(target.position);
		}

		public void LookAt(Vector3 worldPosition)
		{
			rotation = Quaternion.LookRotation(worldPosition - position);
		}

		public void DetachChildren()
		{
			foreach (Transform child in children.ToArray())
			{
				child.parent = null;
			}
		}
	}

	public static class Time
	{
		/// <summary>
		/// The frame's length times timeScale.
		/// </summary>
		public static float deltaTime { get; internal set; }

		public static float timeScale { get; set; } = 1f;
	}
}
