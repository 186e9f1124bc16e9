// Stand-in for Unity's UnityEngine.Component: a part of a GameObject, with the old shortcuts.

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject => owner;
		public Transform transform => owner.transform;
		public AudioSource audio => owner.audio;
		public Rigidbody rigidbody => owner.rigidbody;
		public Collider collider => owner.collider;

		public override string name { get => owner.name; set => owner.name = value; }

		internal override bool alive => !destroyed && owner.alive;

		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			owner.SendMessage(methodName, value, options);
		}

		public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
		{
			owner.SendMessageUpwards(methodName, value, options);
		}

		/// <summary>Called on a copy made by Instantiate once its fields are copied from the original.</summary>
		internal virtual void Copied()
		{
		}
	}
}
