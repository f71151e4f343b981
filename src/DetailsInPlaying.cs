using UnityEngine;
using System.Collections;

/// <summary>
/// Plays the plane-selection start clip; startAudioDone turns true once it has played to its end.
/// </summary>
public class DetailsInPlaying : MonoBehaviour {
	public bool startAudioDone;

	void Start () {
		audio.Play ();
		StartCoroutine (waitForStartAudio ());
	}

	IEnumerator waitForStartAudio () {
		yield return new WaitForSeconds (audio.clip.length);
		startAudioDone = true;
	}
}
