// Stand-in for Unity's UnityEngine.MonoBehaviour: the base of every script; the engine calls its
// life-cycle methods by name.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, live;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
	}
}
