using UnityEngine;

/// <summary>
/// The jet's hull. A crash starts the game over on the GameOver object, which then explodes the
/// jet.
/// </summary>
public class HenchHealth : MonoBehaviour {

	void OnCollisionEnter (Collision collision) {
		GameObject.Find ("GameOver").SendMessage ("gameOverTweensAndStuff", collision);
	}

	public void Explode () {
		Destroy (gameObject);
	}
}
