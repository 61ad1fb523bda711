/*
 * Resets the shared attach counter to 0 and shows the cylinder at that index. Each frame it then
 * shows the cylinder at the current count. Cylinders shown earlier stay visible.
 */
using UnityEngine;

public class CubeScript : MonoBehaviour
{
	public GameObject[] cylinders;

	private int index;

	private void Start()
	{
		AttatchPlowMachine.counter = 0;
		foreach (GameObject cylinder in this.cylinders)
		{
			cylinder.active = false;
		}
		this.cylinders[AttatchPlowMachine.counter].SetActive(true);
	}

	private void Update()
	{
		// AttatchPlowMachine.counter must stay below cylinders.Length, or the array index throws.
		this.cylinders[AttatchPlowMachine.counter].SetActive(true);
	}
}
