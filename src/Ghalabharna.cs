/*
 * While danybvharna.isanim is true, stretches this object along y, then stops once its own timer
 * passes 2.6 seconds.
 */
using UnityEngine;

public class Ghalabharna : MonoBehaviour
{
	public GameObject dany;

	public float speed;

	public float timer;

	private void Start()
	{
	}

	private void Update()
	{
		if (danybvharna.isanim)
		{
			// Invoke is scheduled again every frame the flag is true, so danybhrnahai runs once
			// per frame, starting three seconds later.
			base.Invoke("danybhrnahai", 3f);
		}
	}

	private void danybhrnahai()
	{
		this.timer += Time.deltaTime;
		base.transform.localScale += new Vector3(0f, this.speed * Time.deltaTime, 0f);
		if (this.timer > 2.6f)
		{
			this.speed = 0f;
			// With speed at 0, later calls still run but no longer change the scale.
			this.timer = 6f;
		}
	}
}
