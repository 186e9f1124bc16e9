// Stand-in for EZ GUI's UISlider: its value runs from 0 to 1; setting the default value moves it.
public class UISlider : UIControlBase
{
	float value;

	public float Value
	{
		get => value;
		set => this.value = Changed(this, "value", this.value, value);
	}

	public float defaultValue
	{
		get => value;
		set => Value = value;
	}
}
