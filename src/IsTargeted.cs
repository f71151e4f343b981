using UnityEngine;

/// <summary>
/// Holds a single flag that is reset to false on Start.
/// </summary>
public class IsTargeted : MonoBehaviour {

	public bool onTargeted;
	// Use this for initialization
	void Start () {
		onTargeted = false;
	}
	
	// Update is called once per frame
	void Update () {
	}
}
