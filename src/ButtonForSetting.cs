/*
 * Keeps a static isstart flag that other scripts read. A press raises the flag, and number decides
 * whether Update lowers it again.
 */
using UnityEngine;

public class ButtonForSetting : MonoBehaviour
{
	public static bool isstart;

	public float number;

	private void Start()
	{
		ButtonForSetting.isstart = false;
	}

	private void Update()
	{
		// If number is 0 or 1, both branches run in one frame, so the frame ends with isstart
		// false and number 1. After a press makes number 2, neither branch matches, so isstart
		// stays true.
		if (this.number == 1f)
		{
			ButtonForSetting.isstart = true;
			this.number = 0f;
		}
		if (this.number == 0f)
		{
			ButtonForSetting.isstart = false;
			this.number = 1f;
		}
	}

	public void buttonpressed()
	{
		ButtonForSetting.isstart = true;
		this.number += 1f;
	}
}
