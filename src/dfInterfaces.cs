/*
 * Interfaces for hosting child controls, rendering several batches at once, reading touch and
 * keyboard/mouse input through an adapter, data binding and value observation.
 */
using UnityEngine;
using System.Collections.Generic;

public interface IDFControlHost
{
	/// <summary>
	/// Three ways to add a child: by generic type, by runtime Type, or an existing instance;
	/// AddPrefab builds one from a prefab.
	/// </summary>
	T AddControl<T>() where T : dfControl;
	dfControl AddControl(System.Type controlType);
	void AddControl(dfControl child);
	dfControl AddPrefab(GameObject prefab);
}

public interface IDFMultiRender
{
	dfList<dfRenderData> RenderMultiple();
}

public interface IDFTouchInputSource
{
	int TouchCount { get; }
	IList<dfTouchInfo> Touches { get; }
	void Update();
	dfTouchInfo GetTouch(int index);
}

public interface IDataBindingComponent
{
	void Bind();
	void Unbind();
}

public interface IInputAdapter
{
	bool GetKeyDown(KeyCode key);
	bool GetKeyUp(KeyCode key);
	float GetAxis(string axisName);
	Vector2 GetMousePosition();
	bool GetMouseButton(int button);
	bool GetMouseButtonDown(int button);
	bool GetMouseButtonUp(int button);
}

public interface IObservableValue
{
	object Value { get; }
	bool HasChanged { get; }
}
