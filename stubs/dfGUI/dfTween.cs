// Stand-in for the dfGUI menu library's tweens: Play moves the target control's Opacity from
// StartValue to EndValue over Length seconds of unscaled time. Not the library's code.
using System.Collections.Generic;
using UnityEngine;

public class dfTweenGroup : MonoBehaviour
{
	public List<dfTweenPlayableBase> Tweens = new List<dfTweenPlayableBase> ();
}

public class dfTweenPlayableBase : MonoBehaviour
{
	public dfControl Target;
	public float StartValue;
	public float EndValue = 1;
	public float Length = 0.5f;
	float startedAt = -1;

	public void Play ()
	{
		startedAt = Time.realtimeSinceStartup;
		Target.Opacity = StartValue;
	}

	void Update ()
	{
		if (startedAt < 0)
			return;
		float done = System.Math.Min (1, (Time.realtimeSinceStartup - startedAt) / Length);
		Target.Opacity = StartValue + (EndValue - StartValue) * done;
		if (done >= 1)
			startedAt = -1;
	}
}
