/*
 * Shows one guide object out of five, picked by the static LevelSelection.count when the scene
 * starts, and hides the other four. Counts 0 and 8 pick harvestr, 1, 4 and 6 pick trolly, 2 and 3
 * pick plow, 5 picks wartertank, and 7 picks spray. Counts 3, 5 and 7 also hide levelcontroller.
 * Count 9 hides all five, and any count outside 0–9 leaves every object as the scene set it.
 */
using UnityEngine;

public class ArrowControllerOfLevels : MonoBehaviour
{
	public GameObject harvestr;

	public GameObject trolly;

	public GameObject plow;

	public GameObject wartertank;

	public GameObject spray;

	public GameObject levelcontroller;

	private void Start()
	{
		// The checks are separate ifs rather than else-ifs, but each tests a different value, so
		// at most one block runs.
		if (LevelSelection.count == 0)
		{
			this.harvestr.SetActive(true);
			this.trolly.SetActive(false);
			this.plow.SetActive(false);
			this.wartertank.SetActive(false);
			this.spray.SetActive(false);
		}
		if (LevelSelection.count == 1)
		{
			this.harvestr.SetActive(false);
			this.trolly.SetActive(true);
			this.plow.SetActive(false);
			this.wartertank.SetActive(false);
			this.spray.SetActive(false);
		}
		if (LevelSelection.count == 2)
		{
			this.harvestr.SetActive(false);
			this.trolly.SetActive(false);
			this.plow.SetActive(true);
			this.wartertank.SetActive(false);
			this.spray.SetActive(false);
		}
		if (LevelSelection.count == 3)
		{
			// Counts 3, 5 and 7 hide levelcontroller in addition to picking a guide; the other
			// counts leave it as it is.
			this.levelcontroller.SetActive(false);
			this.harvestr.SetActive(false);
			this.trolly.SetActive(false);
			this.plow.SetActive(true);
			this.wartertank.SetActive(false);
			this.spray.SetActive(false);
		}
		if (LevelSelection.count == 4)
		{
			this.harvestr.SetActive(false);
			this.trolly.SetActive(true);
			this.plow.SetActive(false);
			this.wartertank.SetActive(false);
			this.spray.SetActive(false);
		}
		if (LevelSelection.count == 5)
		{
			this.levelcontroller.SetActive(false);
			this.harvestr.SetActive(false);
			this.trolly.SetActive(false);
			this.plow.SetActive(false);
			this.wartertank.SetActive(true);
			this.spray.SetActive(false);
		}
		if (LevelSelection.count == 6)
		{
			this.harvestr.SetActive(false);
			this.trolly.SetActive(true);
			this.plow.SetActive(false);
			this.wartertank.SetActive(false);
			this.spray.SetActive(false);
		}
		if (LevelSelection.count == 7)
		{
			this.levelcontroller.SetActive(false);
			this.harvestr.SetActive(false);
			this.trolly.SetActive(false);
			this.plow.SetActive(false);
			this.wartertank.SetActive(false);
			this.spray.SetActive(true);
		}
		if (LevelSelection.count == 8)
		{
			this.harvestr.SetActive(true);
			this.trolly.SetActive(false);
			this.plow.SetActive(false);
			this.wartertank.SetActive(false);
			this.spray.SetActive(false);
		}
		// Count 9 hides every guide object and does not touch levelcontroller.
		if (LevelSelection.count == 9)
		{
			this.harvestr.SetActive(false);
			this.trolly.SetActive(false);
			this.plow.SetActive(false);
			this.wartertank.SetActive(false);
			this.spray.SetActive(false);
		}
	}

	private void Update()
	{
	}
}
