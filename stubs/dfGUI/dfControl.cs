// Stand-in for the dfGUI menu library's controls: state the game's scripts set and read, and the
// mouse events of a tap that the host delivers. Not the library's code.
using UnityEngine;

public class dfControl : MonoBehaviour
{
	public bool IsVisible = true;
	public bool IsEnabled = true;
	public bool IsInteractive = true;
	public float Opacity = 1;

	public event MouseEventHandler MouseDown;
	public event MouseEventHandler MouseUp;

	/// <summary>
	/// MouseDown, a frame, MouseUp; only when this control and the controls above it are visible and
	/// enabled and this one is interactive.
	/// </summary>
	public bool Tap (System.Action frame)
	{
		for (Transform above = transform; above != null; above = above.parent) {
			dfControl control = above.gameObject.GetComponent<dfControl> ();
			if (control != null && (!control.IsVisible || !control.IsEnabled))
				return false;
		}
		if (!IsInteractive)
			return false;
		Raise (MouseDown);
		frame ();
		Raise (MouseUp);
		OnClick ();
		return true;
	}

	protected virtual void OnClick ()
	{
	}

	void Raise (MouseEventHandler handlers)
	{
		if (handlers != null)
			foreach (MouseEventHandler handler in handlers.GetInvocationList ())
				Engine.Run (this, () => handler (this, new dfMouseEventArgs ()));
	}
}

public class dfButton : dfControl
{
}

public class dfPanel : dfControl
{
}

public class dfTextureSprite : dfControl
{
}

public class dfRichTextLabel : dfControl
{
	public string Text = "";
}

public class dfProgressBar : dfControl
{
	public float Value;
}

/// <summary>A tap toggles it and raises CheckChanged; setting IsChecked from code only sets it.</summary>
public class dfCheckbox : dfControl
{
	public bool IsChecked;
	public event PropertyChangedEventHandler<bool> CheckChanged;

	protected override void OnClick ()
	{
		IsChecked = !IsChecked;
		if (CheckChanged != null)
			Engine.Run (this, () => CheckChanged (this, IsChecked));
	}
}
