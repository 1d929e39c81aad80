// Small working replacement for a third-party 2D destruction script (Explodable and
// ExplosionForce), written from the calls ShatterOnCollision makes: an object breaks into pieces
// with bodies of their own, and an explosion pushes the bodies near it away.
using UnityEngine;

public class Explodable : MonoBehaviour
{
	/// <summary>Puts four pieces with bodies in the object's place and removes the whole object.</summary>
	public void explode()
	{
		for (int i = 0; i < 4; i++)
		{
			GameObject piece = new GameObject(gameObject.name + " piece");
			piece.transform.position = transform.position + new Vector3(i % 2 - 0.5f, i / 2 - 0.5f, 0) * 0.5f;
			piece.AddComponent<Rigidbody2D>();
		}
		Destroy(gameObject);
	}
}

public class ExplosionForce : MonoBehaviour
{
	public float force = 50;
	public float radius = 5;

	/// <summary>Pushes every body within radius of the position straight away from it.</summary>
	public void doExplosion(Vector3 position)
	{
		foreach (Rigidbody2D body in FindObjectsOfType<Rigidbody2D>())
		{
			Vector2 away = body.transform.position - position;
			if (away.magnitude <= radius)
				body.AddForce(away.normalized * force);
		}
	}
}
