// Stand-in for the iTween tween package: PunchScale bumps the target's scale by x and y and eases
// it back over `time`; each punch prints one line.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	Vector3 rest, punch;
	float duration, elapsed;

	public static void PunchScale(GameObject target, Hashtable args)
	{
		var tween = target.GetComponent<iTween>() ?? target.AddComponent<iTween>();
		if (tween.duration == 0)
		{
			tween.rest = target.transform.localScale;
		}
		tween.punch = new Vector3(Number(args, "x"), Number(args, "y"), Number(args, "z"));
		tween.duration = Number(args, "time");
		tween.elapsed = 0;
		target.transform.localScale = tween.rest + tween.punch;
		Engine.Show("punch " + target.name);
	}

	static float Number(Hashtable args, string key) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : 0f;

	public void Update()
	{
		elapsed += Time.deltaTime;
		float left = elapsed < duration ? 1 - elapsed / duration : 0;
		transform.localScale = rest + punch * left;
		if (left == 0)
		{
			duration = 0;
			Destroy(this);
		}
	}
}
