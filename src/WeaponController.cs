using UnityEngine;

/// <summary>
/// Fires the current launcher of WeaponLists, every frame while fireConstantly is set. Switching
/// moves to the next launcher and wraps round.
/// </summary>
public class WeaponController : MonoBehaviour {
	public WeaponLauncher[] WeaponLists;
	public int CurrentWeapon;
	public bool fireConstantly;

	void Update () {
		if (fireConstantly) {
			LaunchWeapon ();
		}
	}

	public void LaunchWeapon () {
		WeaponLists [CurrentWeapon].Shoot ();
	}

	public void SwitchWeapon () {
		CurrentWeapon = (CurrentWeapon + 1) % WeaponLists.Length;
	}
}
