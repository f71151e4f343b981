using UnityEngine;

/// <summary>
/// Puts its projectile into the scene at the launcher each time it shoots.
/// </summary>
public class WeaponLauncher : MonoBehaviour {
	public GameObject Missile;

	public void Shoot () {
		Instantiate (Missile, transform.position, Quaternion.identity);
	}
}
