/*
 * Starts with Weapon1 active, sends Fire to this object and its children on every frame Fire1 is
 * held, and swaps weapons by scroll direction.
 */
using UnityEngine;

public class WeaponScript : MonoBehaviour
{
	public GameObject Weapon1, Weapon2;
	private float scroll;
		
		// Use this for initialization 
		void Start ()
		{
		
				
				Weapon1.SetActiveRecursively (true);
				Weapon2.SetActiveRecursively (false);
		}
		
		// Update is called once per frame
		void Update ()
		{
		
				
				if (Input.GetButton ("Fire1")) {
						BroadcastMessage ("Fire");
				}
		
				// Zero scroll keeps the current weapon; scrolling up selects Weapon2 and scrolling
				// down selects Weapon1.
				scroll = Input.GetAxis ("Mouse ScrollWheel");

				if (scroll > 0) {
						Weapon1.SetActiveRecursively (false);
						Weapon2.SetActiveRecursively (true);
				}
				 
				if (scroll < 0) {
						Weapon1.SetActiveRecursively (true);
						Weapon2.SetActiveRecursively (false);
				}
		}
}
