// Stand-in for Unity's UnityEngine.Behaviour: a component that can be switched on and off.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool isEnabled = true;

		public bool enabled
		{
			get => isEnabled;
			set
			{
				isEnabled = value;
				if (this is MonoBehaviour script && owner.activeInHierarchy && script.awoken)
				{
					Engine.SetLive(script, value);
				}
			}
		}
	}
}
