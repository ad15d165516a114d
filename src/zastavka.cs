/*
 * Draws the background texture across the whole screen, shifted 3.3 pixels left, with its size
 * fixed once in Start.
 */
using UnityEngine;


public class zastavka : MonoBehaviour {
	public Texture background;
	private Rect position;

	// Use this for initialization
	void Start () {
		position = new Rect (-3.3f, 0, Screen.width, Screen.height);
	}
	
	void OnGUI () {
		GUI.DrawTexture (position, background);
	}
}
