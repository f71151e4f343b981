using UnityEngine;

/// <summary>
/// Follows Target each frame, from behind it in the third-person view or from its seat in the
/// cockpit view.
/// </summary>
public class FlightView : MonoBehaviour {
	public GameObject Target;
	public NavMode Mode = NavMode.Third;
	public Vector3 ThirdPersonOffset = new Vector3 (0, 5, -20);

	void LateUpdate () {
		if (!Target) {
			return;
		}
		if (Mode == NavMode.Cockpit) {
			transform.position = Target.transform.position;
		} else {
			transform.position = Target.transform.position + ThirdPersonOffset;
		}
	}

	public void SwitchCameras () {
		if (Mode == NavMode.Third) {
			Mode = NavMode.Cockpit;
		} else {
			Mode = NavMode.Third;
		}
	}
}
