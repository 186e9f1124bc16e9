// Stand-in for Unity's UnityEngine.Coroutine: a running IEnumerator and what it waits for.
using System.Collections;

namespace UnityEngine
{
	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal double until;
		internal int frame;
	}
}
