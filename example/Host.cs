// Does the engine's part: builds the levels in code and runs a frame for each input line.
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds one of three scenes in code and then drives it frame by frame from standard input. Load
/// attaches the game's components to new objects, then calls Awake and Start on every object. Main
/// treats each input line as one frame. Each space-separated word is a pressed input, can set the
/// scroll axis or move the player, and clicks an object with the same name. After that, Main sends
/// Update, LateUpdate and OnGUI and prints every enabled camera. A level requested during a frame
/// is loaded only once that frame has finished.
/// </summary>
public static class Host
{
	static GameObject player;

	static GameObject Place (string name, float x, float y, float z) {
		GameObject item = new GameObject (name);
		item.transform.position = new Vector3 (x, y, z);
		return item;
	}

	/// <summary>
	/// Each method goes to every object before the next method starts, so every Update runs before
	/// any LateUpdate.
	/// </summary>
	static void Send (params string[] methods) {
		foreach (string method in methods)
			foreach (GameObject item in GameObject.all)
				item.SendMessage (method);
	}

	static void Load (int level) {
		// Dropping the previous level's objects means only the new scene receives messages and
		// clicks.
		GameObject.all.Clear ();
		if (level == 0) {
			new GameObject ("Menu").AddComponent<zastavka> ().background = new Texture { name = "background" };
			new GameObject ("Logo").AddComponent<TM> ();
			// Creates Camera1, Camera2 and Camera3, and only Camera1 stays enabled.
			Camera[] cameras = "123".Select (number => new GameObject ("Camera" + number).AddComponent<Camera> ()).ToArray ();
			cameras[1].enabled = cameras[2].enabled = false;
			// Makes one button for each public TextControl field whose name starts with "is". A
			// field named isPlayButton would give an object named Play, and Play is the word an
			// input line must contain to click it.
			foreach (var flag in typeof (TextControl).GetFields ().Where (field => field.Name.StartsWith ("is"))) {
				GameObject button = new GameObject (flag.Name.Substring (2).Replace ("Button", ""));
				button.AddComponent<Renderer> ();
				TextControl control = button.AddComponent<TextControl> ();
				flag.SetValue (control, true);
				control.camera1 = cameras[0];
				control.camera2 = cameras[1];
				control.camera3 = cameras[2];
			}
		} else if (level == 1) {
			player = new GameObject ("Player");
			player.AddComponent<Camera> ();
			player.AddComponent<Crosshair> ().crosshairTexture = new Texture { name = "crosshair", width = 32, height = 32 };
			player.AddComponent<Quest> ();
			player.AddComponent<Pause> ();
			player.AddComponent<TM> ();
			WeaponScript weapons = player.AddComponent<WeaponScript> ();
			(weapons.Weapon1 = new GameObject ("Weapon1")).transform.parent = player.transform;
			(weapons.Weapon2 = new GameObject ("Weapon2")).transform.parent = player.transform;
			GameObject minimap = Place ("MinimapCamera", 0, 50, 0);
			minimap.AddComponent<Camera> ();
			minimap.AddComponent<Minimap> ().Target = player.transform;
			minimap.AddComponent<GUIMiniMap> ().MiniMapTexture = new Texture { name = "minimap" };
			Place ("Explosion", 10, 0, 0).AddComponent<Explosion> ();
			Place ("Crate", 12, 0, 0).AddComponent<Collider> ().gameObject.AddComponent<Rigidbody> ();
			Place ("Wall", 10, 0, 3).AddComponent<Collider> ();
		} else
			new GameObject ("Win").AddComponent<finalButton> ();
		// Every object gets Awake before any object gets Start.
		Send ("Awake", "Start");
	}

	static void Main (string[] arguments) {
		Load (arguments.Length > 0 ? int.Parse (arguments[0]) : 0);
		string line;
		while (!Application.quit && (line = Console.ReadLine ()) != null) {
			Input.axes.Clear ();
			foreach (string word in line.Split (' ')) {
				string[] parts = word.Split ('=', ',');
				// The whole word is stored with value 1, so GetButton and GetKeyDown see exactly
				// that word. For example, "scroll=2" is also stored under "scroll=2".
				Input.axes[word] = 1;
				if (parts[0] == "scroll")
					Input.axes["Mouse ScrollWheel"] = float.Parse (parts[1]);
				// For example, "walk=3,4" puts the player at (3, 0, 4), which is how a line moves
				// within reach of Quest or Explosion checks.
				if (parts[0] == "walk")
					player?.transform.position = new Vector3 (float.Parse (parts[1]), 0, float.Parse (parts[2]));
				// A word equal to an object's name acts as a full click on that object: enter,
				// release, then exit.
				foreach (string method in new[] { "OnMouseEnter", "OnMouseUp", "OnMouseExit" })
					GameObject.all.Find (item => item.name == word)?.SendMessage (method);
			}
			Send ("Update", "LateUpdate", "OnGUI");
			foreach (Camera camera in GameObject.all.SelectMany (item => item.components.OfType<Camera> ()).Where (camera => camera.enabled))
				Console.WriteLine ($"{camera.name} renders from {camera.transform.position}");
			// Loading only after the frame keeps the frame from clearing GameObject.all while Send
			// is still iterating over it.
			if (Application.levelToLoad >= 0) {
				Load (Application.levelToLoad);
				Application.levelToLoad = -1;
			}
		}
	}
}
