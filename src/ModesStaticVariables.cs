using UnityEngine;

/// <summary>
/// Static mode flags survive scene loads; other scripts expect exactly one to be true.
/// </summary>
public class ModesStaticVariables : MonoBehaviour {

	public static bool ModernSelected;
	public static bool ClassicSelected;
	public static bool InvasionSelected;
	public static bool  BlendSelected;
	// Use this for initialization
	void Start () {
		// Clears every flag whenever a scene holding this component starts.
		ModernSelected = false;
		BlendSelected = false;
		InvasionSelected = false;
		ClassicSelected = false;
	}
	
	// Update is called once per frame
	void Update () {
	}
}
