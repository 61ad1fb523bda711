// Stand-in for UnityEngine's Rigidbody, Collider, BoxCollider, Collision, Animator, AudioSource,
// SpriteRenderer and TextMesh: each only holds what the scripts set and read; nothing moves, plays or
// draws.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public bool isKinematic { get; set; }
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class Collision
	{
		internal Collision(GameObject gameObject)
		{
			this.gameObject = gameObject;
		}

		public GameObject gameObject { get; }
	}

	public class Animator : Behaviour
	{
		public float speed { get; set; } = 1f;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public class SpriteRenderer : Component
	{
		public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
	}

	public class TextMesh : Component
	{
		public string text { get; set; } = "";
	}
}
