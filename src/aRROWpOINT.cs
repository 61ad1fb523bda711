/*
 * Every frame, finds the Finish-tagged object by tag and turns this object to face it.
 */
using UnityEngine;

public class aRROWpOINT : MonoBehaviour {
	public Transform target;
	void Start ()
	{
		
		
	}
	
	void Update ()
	{

			target = GameObject.FindGameObjectWithTag("Finish").transform ;
		
		transform.LookAt(target);
		
		
	}
}
