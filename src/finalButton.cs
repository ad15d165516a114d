/*
 * Shows a win message and a hint near the screen centre, and loads scene 0 when Escape is pressed.
 */
using UnityEngine;
 
 
public class finalButton : MonoBehaviour
{
	
	void OnGUI(){
		GUI.Box (new Rect (Screen.width / 2 - 80 , Screen.height / 2 - 80, 110, 60), "You win!");
		GUI.Label (new Rect (Screen.width / 2 - 70 , Screen.height / 2 - 50, 210, 200), "Press Escape");
	}
	 
	// Update is called once per frame
	void Update () 
	{
	if (Input.GetKeyDown (KeyCode.Escape)) 
		{
						Application.LoadLevel (0);
		}
 
	}
}
