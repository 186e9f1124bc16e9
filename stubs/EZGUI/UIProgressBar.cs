// Stand-in for EZ GUI's UIProgressBar: a bar filled from 0 to 1.
public class UIProgressBar : UIControlBase
{
	float value;

	public float Value
	{
		get => value;
		set => this.value = Changed(this, "value", this.value, value);
	}
}
