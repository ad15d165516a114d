/*
 * After each frame's updates, moves this object to Target's x and z while keeping its own height.
 */
using UnityEngine;

public class Minimap : MonoBehaviour {
	public Transform Target;
	void LateUpdate(){

transform.position = new Vector3(Target.position.x, transform.position.y, Target.position.z);
	
	
	}
}
