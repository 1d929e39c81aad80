/*
 * When hit by an object named HittingObject, shatters through Explodable and triggers the scene's
 * ExplosionForce at this position.
 */
using UnityEngine;

public class ShatterOnCollision : MonoBehaviour 
{
	private Explodable _explodable;

	void Start()
	{
		_explodable = GetComponent<Explodable>();    
	}

	void OnCollisionEnter2D(Collision2D collision)
	{

		if(collision.gameObject.name == "HittingObject"){

			_explodable.explode();
			ExplosionForce ef = FindObjectOfType<ExplosionForce>();
			ef.doExplosion(transform.position);	

		}
	}
}
