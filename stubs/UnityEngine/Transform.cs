// Stand-in for Unity's UnityEngine.Transform: parent and children, a world position that follows
// the parent, scale, Euler angles, and turns about Y (the only rotation the scripts use).
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component, IEnumerable
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Vector3 localScale = Vector3.one;
		public Vector3 eulerAngles;

		public Transform parent
		{
			get => parentTransform;
			set
			{
				var world = position;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = world;
			}
		}

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
			set => localPosition = parentTransform == null ? value : value - parentTransform.position;
		}

		public Quaternion rotation
		{
			get => new Quaternion { euler = eulerAngles };
			set => eulerAngles = value.euler;
		}

		public int childCount => children.Count;

		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

		public Vector3 TransformDirection(Vector3 direction)
		{
			double turn = eulerAngles.y * Math.PI / 180;
			float cos = (float)Math.Cos(turn), sin = (float)Math.Sin(turn);
			return new Vector3(direction.x * cos + direction.z * sin, direction.y, direction.z * cos - direction.x * sin);
		}

		public void Translate(float x, float y, float z) => position += TransformDirection(new Vector3(x, y, z));

		/// <summary>This object and every one below it, parents first.</summary>
		internal IEnumerable<GameObject> Subtree()
		{
			yield return gameObject;
			foreach (var child in children.ToArray())
			{
				foreach (var go in child.Subtree())
				{
					yield return go;
				}
			}
		}
	}
}
