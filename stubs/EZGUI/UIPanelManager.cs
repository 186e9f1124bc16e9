// Stand-in for EZ GUI's UIPanelManager: the ways a panel is shown or dismissed.
using UnityEngine;

public class UIPanelManager : MonoBehaviour
{
	public enum SHOW_MODE
	{
		BringInForward,
		DismissForward
	}
}
