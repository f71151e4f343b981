/*
 * Opens one of two store pages in the browser or store app, chosen by whether the released control
 * is named a or b.
 */
using UnityEngine;

public class WelsaTraGameAdd : MonoBehaviour {

	public void OnMouseUp (dfControl control, dfMouseEventArgs mouseEvent) {
		if (control.name == "a") {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.tattoomakergame");
		} else if (control.name=="b") {
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.snakesandladders");
		}
	}
}
