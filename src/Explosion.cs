/*
 * On spawn, pushes every rigidbody within explosionRadius outward once, and destroys the object
 * after explosionTime seconds.
 */
using UnityEngine;

public class Explosion : MonoBehaviour {

		public float explosionTime = 1f;
		public float explosionRadius = 5f;
		public float explosionPower = 2000f;

		// Use this for initialization

		void Start () 
		{
		// The destroy is delayed, so the force loop below still runs.
		Destroy (gameObject, explosionTime);
		Collider[] colliders = Physics.OverlapSphere (transform.position, explosionRadius);
		foreach (Collider hit in colliders) 
		{
				if (hit.rigidbody)
				{
						hit.rigidbody.AddExplosionForce (explosionPower, transform.position, explosionRadius);
				}
				
		}
		}
		

}
