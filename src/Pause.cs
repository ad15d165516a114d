/*
 * Hides and locks the cursor at start and turns the audio flag on.
 */
using UnityEngine;

public class Pause : MonoBehaviour
{
	private bool audioOn;
	private int _window = 100;
	
	void Start ()
	{
		
		Screen.showCursor = false;
		Screen.lockCursor = true;

		audioOn = true;
	}
	

}
