using UnityEngine;

/// <summary>
/// Draws the radar only while Show is set; the pause menu hides it.
/// </summary>
public class RadarSystem : MonoBehaviour {
	public bool Show = true;
	public Rect Position = new Rect (10, 10, 200, 200);

	void OnGUI () {
		if (Show) {
			GUI.Box (Position, "Radar");
		}
	}
}
