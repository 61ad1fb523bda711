/*
 * Resets the shared static isplowbuttonActive flag to false when this component starts.
 */
using UnityEngine;

public class AppController : MonoBehaviour
{
	public static bool isplowbuttonActive;

	private void Start()
	{
		AppController.isplowbuttonActive = false;
	}

	private void Update()
	{
	}
}
