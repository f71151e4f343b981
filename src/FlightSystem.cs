using UnityEngine;

/// <summary>
/// The jet's systems; WeaponControl is the weapon controller on the same jet.
/// </summary>
public class FlightSystem : MonoBehaviour {
	public WeaponController WeaponControl;

	void Awake () {
		WeaponControl = GetComponent<WeaponController> ();
	}
}
