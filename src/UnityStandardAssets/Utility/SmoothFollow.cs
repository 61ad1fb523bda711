/*
 * Keeps this camera behind and above a target.
 */
using UnityEngine;

namespace UnityStandardAssets.Utility
{
	public class SmoothFollow : MonoBehaviour
	{
		[SerializeField]
		private Transform target;

		[SerializeField]
		private float rotationDamping;

		[SerializeField]
		private float heightDamping;

		[SerializeField]
		private float distance = 10f;

		[SerializeField]
		private float height = 5f;

		private void Start()
		{
		}

		/// <summary>
		/// LateUpdate runs after every Update in the frame, so the target has already moved when
		/// the camera follows.
		/// </summary>
		private void LateUpdate()
		{
			if (!target)
			{
				return;
			}
			float wantedRotationAngle = this.target.eulerAngles.y;
			float wantedHeight = this.target.position.y + this.height;
			float currentRotationAngle = base.transform.eulerAngles.y;
			float currentHeight = base.transform.position.y;
			// The lerp factor is damping times deltaTime. For example, a damping of 2 and a
			// deltaTime of 0.02 close 4% of the gap this frame. A damping of 0 never moves the
			// camera toward the target's yaw or height.
			currentRotationAngle = Mathf.LerpAngle(currentRotationAngle, wantedRotationAngle, this.rotationDamping * Time.deltaTime);
			currentHeight = Mathf.Lerp(currentHeight, wantedHeight, this.heightDamping * Time.deltaTime);
			Quaternion rotation = Quaternion.Euler(0f, currentRotationAngle, 0f);
			base.transform.position = this.target.position;
			// The camera sits distance units behind the target along the smoothed yaw. Its height
			// is then replaced by the smoothed height, not by the target's height.
			base.transform.position -= rotation * Vector3.forward * this.distance;
			base.transform.position = new Vector3(base.transform.position.x, currentHeight, base.transform.position.z);
			base.transform.LookAt(this.target);
		}
	}
}
