/*
 * Hides five labels on Awake and then reveals them one after another with growing pauses.
 */
using UnityEngine;
using System.Collections;

public class ModesScript : MonoBehaviour {
	public dfRichTextLabel[] labels;
	// Use this for initialization
	void Awake () {
		// labels needs at least five entries.
		labels [0].IsVisible = false;
		labels [1].IsVisible = false;
		labels [2].IsVisible = false;
		labels [3].IsVisible = false;
		labels [4].IsVisible = false;
	}
	void Start(){
		StartCoroutine (waitAndCome ());
	}
	// Update is called once per frame
	void Update () {
	}

	IEnumerator waitAndCome(){

			// The waits add up, so the labels appear at 1, 3, 6, 10 and 15 seconds after Start.
			yield return new WaitForSeconds(1);
			labels [0].IsVisible = true;
			yield return new WaitForSeconds(2);
			labels [1].IsVisible = true;
		yield return new WaitForSeconds (3);
		labels [2].IsVisible = true;
		yield return new WaitForSeconds (4);
		labels [3].IsVisible = true;
		yield return new WaitForSeconds (5);
		labels [4].IsVisible = true;

	}

}
