// Stand-in for EZ GUI's UIBistateInteractivePanel: bringing it in shows its object, dismissing it
// hides it, so the buttons on a hidden panel cannot be pressed. Each change prints one line.
using UnityEngine;

public class UIBistateInteractivePanel : MonoBehaviour
{
	public void StartTransition(UIPanelManager.SHOW_MODE mode)
	{
		bool show = mode == UIPanelManager.SHOW_MODE.BringInForward;
		if (gameObject.active != show)
		{
			Engine.Show("panel " + name + (show ? " in" : " out"));
			gameObject.active = show;
		}
	}
}
