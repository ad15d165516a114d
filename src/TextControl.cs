/*
 * Makes a clickable object act as a menu button. It turns grey on hover and white on exit. On
 * release it runs the action of its first set flag: quitting, setting the quality level, loading
 * scene 1, or choosing which one of three cameras stays enabled.
 */
using UnityEngine;

public class TextControl : MonoBehaviour
{
	public bool isExitButton, isQualityButtonFastest, isQualityButtonFantastic, isNewGameButton, isOptionsButton, isAboutButton, isBackButton;
	public Camera camera1, camera2, camera3;
	 
	void OnMouseEnter ()
	{
			renderer.material.color=Color.grey;

	}
	
	void OnMouseExit ()
	{
			renderer.material.color=Color.white;

	
	}
	void OnMouseUp ()
	{ 
	
			// Flags are checked in order, so only the first true one acts.
			if (isExitButton == true) {
				
					Application.Quit ();
			}

			 else if (isQualityButtonFastest == true) {
				
					QualitySettings.currentLevel = QualityLevel.Fastest;
			} else if (isQualityButtonFantastic == true) {
				
					QualitySettings.currentLevel = QualityLevel.Fantastic;
			} else if (isNewGameButton == true) {
					
					Application.LoadLevel (1);
			} else if (isOptionsButton == true) {
				
					camera1.enabled = false;
					camera2.enabled = true;
					camera3.enabled = false;


			} else if (isAboutButton == true) {
				
					camera1.enabled = false;
					camera2.enabled = false;
					camera3.enabled = true;

			} else if (isBackButton == true) {
				
					camera1.enabled = true;
					camera2.enabled = false;
					camera3.enabled = false;

			}




		

	}
}
