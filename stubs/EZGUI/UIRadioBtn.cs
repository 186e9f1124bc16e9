// Stand-in for EZ GUI's UIRadioBtn: checking one unchecks the others of its group beside it; a
// press checks it.
using UnityEngine;

public class UIRadioBtn : UIControlBase
{
	bool value;
	public int radioGroup;

	public bool Value
	{
		get => value;
		set
		{
			this.value = Changed(this, "checked", this.value, value);
			if (value && transform.parent != null)
			{
				foreach (Transform other in transform.parent)
				{
					var radio = other.gameObject.GetComponent<UIRadioBtn>();
					if (radio && radio != this && radio.radioGroup == radioGroup)
					{
						radio.Value = false;
					}
				}
			}
		}
	}

	protected override void Pressed() => Value = true;
}
