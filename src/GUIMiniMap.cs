/*
 * Draws the minimap texture as a 256-pixel square at the top right, inset by offset pixels.
 */
using UnityEngine;

public class GUIMiniMap : MonoBehaviour
{	
	private int offset;
	public Texture MiniMapTexture;
	public Material MiniMapMaterial;
	void Awake()
	{
		offset=10;// расстояние от правого края
	}

	void OnGUI(){
		// It is drawn only during repaint events.
		if(Event.current.type==EventType.repaint)
			Graphics.DrawTexture(new Rect(Screen.width-256-offset,offset,256,256),MiniMapTexture,MiniMapMaterial);
	}
}
