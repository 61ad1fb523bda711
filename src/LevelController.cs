/*
 * Turns on the level object and the text object at index LevelSelection.count, which must be valid
 * for both arrays.
 */
using UnityEngine;

public class LevelController : MonoBehaviour
{
	public GameObject[] levels;

	public GameObject[] texttt;

	private void Start()
	{
		this.levels[LevelSelection.count].SetActive(true);
		this.texttt[LevelSelection.count].SetActive(true);
	}

	private void Update()
	{
	}
}
