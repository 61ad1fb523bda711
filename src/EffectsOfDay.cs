/*
 * Orbits this object around the world origin about the x axis at speed degrees per second, always
 * facing the origin.
 */
using UnityEngine;

public class EffectsOfDay : MonoBehaviour
{
	public float speed;

	private void Start()
	{
	}

	private void Update()
	{
		base.transform.RotateAround(Vector3.zero, Vector3.right, this.speed * Time.deltaTime);
		base.transform.LookAt(Vector3.zero);
	}
}
