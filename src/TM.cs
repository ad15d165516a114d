/*
 * Shows a 200-by-25 box that ends 10 pixels from the right edge and 5 from the bottom.
 */
using UnityEngine;
 
 
public class TM : MonoBehaviour
{
	 
	void OnGUI ()
	{
			GUI.Box (new Rect (Screen.width - 210, Screen.height - 30, 200, 25), "DORLAFEN Game Entertainment");

	}
}
