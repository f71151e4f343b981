/// <summary>
/// Event handler signatures for dfControl events, each tagged with a category name that groups it;
/// a child-control handler receives both the container and the child.
/// </summary>
[dfEventCategory("Child Controls")]
public delegate void ChildControlEventHandler(dfControl container, dfControl child);

[dfEventCategory("General")]
public delegate void ControlCallbackHandler(dfControl control);

/// <summary>
/// Touch handlers are grouped under Mouse Input, the same category as MouseEventHandler.
/// </summary>
[dfEventCategory("Mouse Input")]
public delegate void ControlMultiTouchEventHandler(dfControl control, dfTouchEventArgs touchData);

[dfEventCategory("Drag and Drop")]
public delegate void DragEventHandler(dfControl control, dfDragEventArgs dragEvent);

[dfEventCategory("Focus")]
public delegate void FocusEventHandler(dfControl control, dfFocusEventArgs args);

[dfEventCategory("Keyboard Input")]
public delegate void KeyPressHandler(dfControl control, dfKeyEventArgs keyEvent);

[dfEventCategory("Mouse Input")]
public delegate void MouseEventHandler(dfControl control, dfMouseEventArgs mouseEvent);

[dfEventCategory("Properties")]
public delegate void PropertyChangedEventHandler<T>(dfControl control, T value);

[dfEventCategory("Animation Events")]
public delegate void TweenNotification(dfTweenPlayableBase sender);

/// <summary>
/// Unlike PropertyChangedEventHandler, the sender here is any object, not a dfControl.
/// </summary>
[dfEventCategory("Properties")]
public delegate void ValueChangedEventHandler<T>(object sender, T value);

/// <summary>
/// Carries no category and accepts only gesture types derived from dfGestureBase.
/// </summary>
public delegate void dfGestureEventHandler<T>(T gesture) where T : dfGestureBase;
