using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps instances of one prefab for reuse: Spawn activates a free one (or makes a new one when
/// none is free) and Unspawn deactivates it and frees it again.
/// </summary>
public class GameObjectPool {
	public delegate void InitializeFunction(GameObject target);

	private GameObject prefab;
	private int size;
	private InitializeFunction initialize;
	private bool hardLimit;
	private int made;
	private Stack<GameObject> free = new Stack<GameObject>();

	/// <summary>
	/// size is the pool's expected size; with hardLimit Spawn makes no more than that and gives
	/// null instead. initialize is called once for each new instance.
	/// </summary>
	public GameObjectPool(GameObject prefab, int size, InitializeFunction initialize, bool hardLimit) {
		this.prefab = prefab;
		this.size = size;
		this.initialize = initialize;
		this.hardLimit = hardLimit;
	}

	/// <summary>
	/// Makes count inactive instances ready for Spawn.
	/// </summary>
	public virtual void PrePopulate(int count) {
		for (int i = 0; i < count; i++) {
			GameObject obj = Make(Vector3.zero, Quaternion.identity);
			obj.active = false;
			free.Push(obj);
		}
	}

	public virtual GameObject Spawn(Vector3 position, Quaternion rotation) {
		if (free.Count == 0) {
			return (hardLimit && made >= size) ? null : Make(position, rotation);
		}
		GameObject obj = free.Pop();
		obj.transform.position = position;
		obj.transform.rotation = rotation;
		obj.active = true;
		return obj;
	}

	public virtual void Unspawn(GameObject obj) {
		if (!free.Contains(obj)) {
			obj.active = false;
			free.Push(obj);
		}
	}

	private GameObject Make(Vector3 position, Quaternion rotation) {
		GameObject obj = Object.Instantiate(prefab, position, rotation) as GameObject;
		made++;
		initialize(obj);
		return obj;
	}
}
