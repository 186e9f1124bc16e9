// Stand-in for Unity's UnityEngine.Input: the touches the host puts down and lifts.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Input
	{
		internal static readonly List<Touch> touches = new List<Touch>();

		public static int touchCount => touches.Count;

		public static Touch GetTouch(int index) => touches[index];
	}
}
