/*
 * Reads a serialized list of entries in Awake. Each entry activates, deactivates, destroys or
 * reloads after its own delay in seconds.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace UnityStandardAssets.Utility
{
	public class TimedObjectActivator : MonoBehaviour
	{
		public enum Action
		{
			Activate,
			Deactivate,
			Destroy,
			ReloadLevel,
			Call
		}

		[Serializable]
		public class Entry
		{
			public GameObject target;

			public Action action;

			public float delay;
		}

		[Serializable]
		public class Entries
		{
			public TimedObjectActivator.Entry[] entries;
		}

		public TimedObjectActivator.Entries entries = new TimedObjectActivator.Entries();

		private void Awake()
		{
			foreach (TimedObjectActivator.Entry entry in this.entries.entries)
			{
				// Call has no case, so entries with that action do nothing.
				switch (entry.action)
				{
				case TimedObjectActivator.Action.Activate:
					// The coroutines belong to this component, so disabling or destroying its
					// object stops the actions that are still waiting.
					base.StartCoroutine(this.Activate(entry));
					break;
				case TimedObjectActivator.Action.Deactivate:
					base.StartCoroutine(this.Deactivate(entry));
					break;
				case TimedObjectActivator.Action.Destroy:
					// Destroy takes the delay itself, so no coroutine is needed.
					UnityEngine.Object.Destroy(entry.target, entry.delay);
					break;
				case TimedObjectActivator.Action.ReloadLevel:
					base.StartCoroutine(this.ReloadLevel(entry));
					break;
				}
			}
		}

		private IEnumerator Activate(TimedObjectActivator.Entry entry)
		{
			yield return new WaitForSeconds(entry.delay);
			entry.target.SetActive(true);
		}

		private IEnumerator Deactivate(TimedObjectActivator.Entry entry)
		{
			yield return new WaitForSeconds(entry.delay);
			entry.target.SetActive(false);
		}

		private IEnumerator ReloadLevel(TimedObjectActivator.Entry entry)
		{
			yield return new WaitForSeconds(entry.delay);
			// GetSceneAt(0) is the first scene currently loaded, which need not be build index 0.
			SceneManager.LoadScene(SceneManager.GetSceneAt(0).name);
		}
	}
}
