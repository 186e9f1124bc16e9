// Stand-in for EZ GUI's SpriteText: a text on the screen; each change prints one line.
using UnityEngine;

public class SpriteText : MonoBehaviour
{
	string text = "";

	public string Text
	{
		get => text;
		set => text = UIControlBase.Changed(this, "text", text, value);
	}
}
