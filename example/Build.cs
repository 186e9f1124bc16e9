// Helpers the scene builders share: objects, controls, panels, blank sounds and clips.
using UnityEngine;

public static class Build
{
	public static GameObject Obj(string name, Transform parent = null, float x = 0, float y = 0, float z = 0)
	{
		var go = new GameObject(name);
		go.transform.parent = parent;
		go.transform.localPosition = new Vector3(x, y, z);
		return go;
	}

	public static T Add<T>(string name, Transform parent = null, float x = 0, float y = 0, float z = 0) where T : Component
	{
		return Obj(name, parent, x, y, z).AddComponent<T>();
	}

	/// <summary>A prefab: an inactive object that never runs; Instantiate gives active copies.</summary>
	public static GameObject Prefab(string name)
	{
		var go = Obj(name);
		go.active = false;
		return go;
	}

	/// <summary>A control named after the method it presses on <paramref name="target"/>.</summary>
	public static T Control<T>(string method, Transform parent, MonoBehaviour target) where T : UIControlBase
	{
		var control = Add<T>(method, parent);
		control.scriptWithMethodToInvoke = target;
		control.methodToInvoke = method;
		return control;
	}

	/// <summary>A panel, hidden at first.</summary>
	public static UIBistateInteractivePanel Panel(string name, Transform parent = null)
	{
		var panel = Add<UIBistateInteractivePanel>(name, parent);
		panel.gameObject.active = false;
		return panel;
	}

	public static SpriteText Text(string name, Transform parent, string text = "")
	{
		var label = Add<SpriteText>(name, parent);
		label.Text = text;
		return label;
	}

	/// <summary>A blank placeholder sound.</summary>
	public static AudioClip Sound(string name) => new AudioClip(name, 0.3f);

	public static AudioSource Speaker(GameObject go, string clip)
	{
		var source = go.AddComponent<AudioSource>();
		source.clip = Sound(clip);
		return source;
	}

	public static BoxCollider Box(GameObject go, Vector3 size, bool trigger = false, Vector3 center = default)
	{
		var box = go.AddComponent<BoxCollider>();
		box.size = size;
		box.isTrigger = trigger;
		box.center = center;
		return box;
	}

	/// <summary>A blank clip of this length whose events call the named methods at their times.</summary>
	public static void Clip(Animation animation, string name, float length, params (string method, float time)[] events)
	{
		var clip = new AnimationClip { name = name, length = length };
		foreach (var (method, time) in events)
		{
			clip.AddEvent(new AnimationEvent { functionName = method, time = time });
		}
		animation.AddClip(clip, name);
	}
}
