/*
 * Shows a fixed 200-by-25 text box near the top-left corner on every GUI pass.
 */
using UnityEngine;
 
 
public class Quest : MonoBehaviour
{
	 
	void OnGUI ()
	{
			GUI.Box (new Rect (10, 10, 200, 25), "Naidite sunduk s sokrovishami!");

	}
}
