// Stand-in for EZ GUI's UIButton.
public class UIButton : UIControlBase
{
}
