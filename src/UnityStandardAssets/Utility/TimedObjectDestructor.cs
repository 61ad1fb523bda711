/*
 * Destroys its own GameObject m_TimeOut seconds after Awake.
 */
using UnityEngine;

namespace UnityStandardAssets.Utility
{
	public class TimedObjectDestructor : MonoBehaviour
	{
		[SerializeField]
		private bool m_DetachChildren;

		[SerializeField]
		private float m_TimeOut = 1f;

		private void Awake()
		{
			base.Invoke("DestroyNow", this.m_TimeOut);
		}

		private void DestroyNow()
		{
			if (this.m_DetachChildren)
			{
				// Detaching first keeps the children in the scene when the parent is destroyed.
				base.transform.DetachChildren();
			}
			UnityEngine.Object.DestroyObject(base.gameObject);
		}
	}
}
