/*
 * Draws the crosshair texture on every GUI pass at a rectangle that is computed once in Start.
 */
using UnityEngine;

public class Crosshair : MonoBehaviour
{
	public Texture crosshairTexture;
	private Rect position;
	
	
	// Use this for initialization
	void Start () {

		// Screen size is read only here, so a later window resize does not move the crosshair.
		position = new Rect((Screen.width - crosshairTexture.width)/1.975f,
		  (Screen.height - crosshairTexture.height)/1.935f,
		  crosshairTexture.width,
		  crosshairTexture.height);
	}
	
	void OnGUI () {
	    GUI.DrawTexture(position, crosshairTexture);
	}
}
