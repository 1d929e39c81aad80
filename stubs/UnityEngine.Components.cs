// Stand-in for the Unity engine, which is not rebuilt here: the components the game's scripts use,
// with no rendering, sound or physics. Sounds and animations are only counted.
namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = Color.white;
	}

	public class Material : Object
	{
	}

	public class LineRenderer : Renderer
	{
		Vector3[] positions = new Vector3[0];
		public bool useWorldSpace { get; set; }
		public Material material { get; set; }

		public void SetVertexCount(int count) { System.Array.Resize(ref positions, count); }
		public void SetPosition(int index, Vector3 position) { positions[index] = position; }
		public void SetWidth(float start, float end) { }
		public void SetColors(Color start, Color end) { }
	}

	public class AudioSource : Behaviour
	{
		/// <summary>How often Play was called.</summary>
		public int playCount;

		public void Play() { playCount++; }
	}

	public class Animation : Behaviour
	{
		/// <summary>How often Play was called, and the clip last asked for ("" for the default one).</summary>
		public int playCount;
		public string lastPlayed;

		public bool Play() { return Play(""); }

		public bool Play(string animation)
		{
			playCount++;
			lastPlayed = animation;
			return true;
		}
	}

	public class Animator : Behaviour
	{
	}

	public class Collider2D : Behaviour
	{
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size { get; set; }
	}

	public class CircleCollider2D : Collider2D
	{
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity { get; set; }

		/// <summary>An impulse on a body of mass 1: the force is added to the velocity.</summary>
		public void AddForce(Vector2 force) { velocity += force; }
	}

	/// <summary>What the physics would hand OnCollisionEnter2D: the other object.</summary>
	public class Collision2D
	{
		public GameObject gameObject { get; }

		public Collision2D(GameObject other)
		{
			gameObject = other;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text { get; set; }
	}
}
