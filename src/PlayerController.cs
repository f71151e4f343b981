using UnityEngine;

/// <summary>
/// Gives the HUD its way to the jet's flight system.
/// </summary>
public class PlayerController : MonoBehaviour {
	public FlightSystem flight;

	void Awake () {
		flight = GetComponent<FlightSystem> ();
	}
}
