// Stand-in for the dfGUI menu library: the event arguments of a tap, and empty types that only let
// the first commit's dfDelegates.cs and dfInterfaces.cs compile. Not the library's code.

public class dfMouseEventArgs
{
}

public class dfTouchEventArgs
{
}

public class dfDragEventArgs
{
}

public class dfFocusEventArgs
{
}

public class dfKeyEventArgs
{
}

public class dfGestureBase
{
}

public class dfList<T>
{
}

public class dfRenderData
{
}

public class dfTouchInfo
{
}

public class dfEventCategoryAttribute : System.Attribute
{
	public dfEventCategoryAttribute (string category)
	{
	}
}
