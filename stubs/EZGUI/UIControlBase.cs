// Stand-in for the base that EZ GUI's controls share: a text, whether the control takes presses,
// and the script and method a press invokes. Each change prints one line.
using System.Globalization;
using UnityEngine;

public class UIControlBase : MonoBehaviour
{
	string text = "";
	bool controlEnabled = true;
	public MonoBehaviour scriptWithMethodToInvoke;
	public string methodToInvoke = "";

	public string Text
	{
		get => text;
		set => text = Changed(this, "text", text, value);
	}

	public bool controlIsEnabled
	{
		get => controlEnabled;
		set => controlEnabled = Changed(this, "enabled", controlEnabled, value);
	}

	/// <summary>Host-called press: sends methodToInvoke to its script, only while the control is shown and enabled.</summary>
	public bool Press()
	{
		if (!gameObject.activeInHierarchy || !controlEnabled)
		{
			return false;
		}
		Pressed();
		if (scriptWithMethodToInvoke)
		{
			Engine.Call(scriptWithMethodToInvoke, methodToInvoke);
		}
		return true;
	}

	protected virtual void Pressed()
	{
	}

	/// <summary>Prints "NAME what value" when the value changes, and gives the new value.</summary>
	internal static T Changed<T>(Component control, string what, T old, T value)
	{
		if (!Equals(old, value))
		{
			Engine.Show(control.name + " " + what + " " + (value is float f ? f.ToString("0.###", CultureInfo.InvariantCulture) : value is string ? "\"" + value + "\"" : value.ToString().ToLowerInvariant()));
		}
		return value;
	}
}
