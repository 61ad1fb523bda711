using UnityEngine;

public class AttatchPlowMachine : MonoBehaviour
{
	public GameObject PlowMAchine;

	public static int counter;

	public static bool connecter;

	private void Start()
	{
		AttatchPlowMachine.connecter = false;
		this.PlowMAchine.SetActive(false);
	}

	private void Update()
	{
	}

	/// <summary>
	/// Runs each physics step while an "attach" trigger overlaps, so connecter stays true until the
	/// exit.
	/// </summary>
	private void OnTriggerStay(Collider hit)
	{
		if (hit.gameObject.tag == "attach")
		{
			AttatchPlowMachine.connecter = true;
			if (connectorbutton.isconnect)
			{
				// Destroy waits for the frame's end; hiding the attach object ends the overlap at
				// once, so later steps in this frame do not count it again.
				AttatchPlowMachine.counter++;
				this.PlowMAchine.SetActive(true);
				hit.gameObject.SetActive(false);
				UnityEngine.Object.Destroy(hit.gameObject);
			}
		}
	}

	private void OnTriggerExit(Collider hit)
	{
		if (hit.gameObject.tag == "attach")
		{
			AttatchPlowMachine.connecter = false;
		}
	}
}
