/*
 * Moves a fixed list of scene objects to hard-coded world positions chosen by the current level,
 * and can replace itself with another object. On Awake the component reads the integer stored in
 * PlayerPrefs under "currenLevel", ObjDates turns that number into an array of positions, and
 * SetMapObj writes entry i of that array to mapObj[i]. Levels 1 to 80 each have their own case;
 * any other value, including the 0 that PlayerPrefs returns when the key was never set, falls to a
 * four-entry default. NewSceneItem instantiates newScene at the origin, then destroys bg and this
 * component's own GameObject. The three serialized fields are the only state the methods share,
 * and all must be filled in before they are used.
 */
using UnityEngine;

[System.Serializable]
public class MapDate : MonoBehaviour {

	/// <summary>
	/// Object cloned by NewSceneItem, always at Vector3.zero with identity rotation. Awake and
	/// SetMapObj never read it, so it only has to be assigned before NewSceneItem runs; Unity's
	/// Instantiate throws if it is unassigned.
	/// </summary>
	public GameObject newScene;
	/// <summary>
	/// Optional. NewSceneItem destroys the GameObject behind it and then clears the field, so a
	/// null or already destroyed value just skips that step.
	/// </summary>
	public GameObject bg;
	/// <summary>
	/// Order matters: slot i always receives entry i of the table for the stored level. The array
	/// needs at least as many slots as that table has entries, which is 35 for levels 1 to 20, 20
	/// for 21 to 40, 30 for 41 to 60 and 4 for 61 to 80 and the default, or the loop in SetMapObj
	/// runs past its end. Slots beyond the table length are never moved and keep their scene
	/// positions.
	/// </summary>
	public Transform[] mapObj;

	/// <summary>
	/// Awake runs once, when the object is loaded or instantiated, so the positions are applied
	/// before any Start method in the same scene load and before the first frame is drawn. Changing
	/// the stored level afterwards has no effect until SetMapObj is called again.
	/// </summary>
	public virtual void Awake () {
		// Nothing else runs here, so placing the map objects is the only setup this component does
		// on its own.
		SetMapObj();
	}
	
	/// <summary>
	/// Applies the current level's table to mapObj. It can be called again at any time; each call
	/// re-reads the stored level, so it follows whatever value PlayerPrefs holds at that moment.
	/// </summary>
	public virtual void SetMapObj () {
		// ObjDates builds a new array on every call and never returns null, because every switch
		// branch, the default included, assigns one.
		Vector3[] objs = ObjDates();
		// The loop length comes from the table, not from mapObj. For level 1 that is 35, so
		// mapObj[0] through mapObj[34] must all be set; a 20-slot mapObj would throw at i = 20,
		// after slots 0 to 19 had already been moved.
		int len = objs.Length;
		// Transform.position sets world space, so each object lands on the listed coordinates
		// whatever its parent is. Example: for level 1, mapObj[0] goes to (18.4, 0.4, 5) and
		// mapObj[34] to (11.9, 2.2, 4.999).
		for (int i = 0; i < len; i++) mapObj[i].position = objs[i];
	}

	/// <summary>
	/// Maps the stored level number to a hard-coded array of positions. Cases 1 to 80 each build
	/// their own literal array, and many of them repeat earlier ones entry for entry, so a table
	/// edited in one case is not picked up by its copies.
	/// </summary>
	public virtual Vector3[] ObjDates () {
		// PlayerPrefs.GetInt returns 0 when the key does not exist, and 0 has no case of its own,
		// so a missing key, a negative number and anything above 80 all select the default table.
		int n = PlayerPrefs.GetInt("currenLevel");
		// The null start value never survives, because each case and the default overwrite it
		// before the break.
		Vector3[] objs = null;
		// Levels fall into four blocks by table size: 35 entries for 1 to 20, 20 for 21 to 40, 30
		// for 41 to 60 and 4 for 61 to 80. Within a block, index i always fills the same mapObj
		// slot, so the number of slots mapObj needs changes with the block.
		switch (n) {
			
			// Level 1, 35 entries, x from -5.5 to 116.9 and z of 4.999, 5 or 5.001. Indices 0, 1,
			// 6, 11, 21 and 33 hold the same positions in all four distinct tables of levels 1 to
			// 20, so those objects never move between these levels.
			case 1:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(41,0.4f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(-5.5f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(102.1f,0.4f,5),new Vector3(84,0.4f,5.001f),new Vector3(1.2f,0.4f,5),new Vector3(12,0.4f,5),new Vector3(71.8f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(4,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(74.9f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(35.5f,0.2f,5),new Vector3(63.7f,2.4f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,4.999f),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 2, 35 entries. Compared with level 1 it moves index 7 from (41, 0.4, 5) to
			// (-4.1, 2.2, 5) and index 10 from (-5.5, 0.4, 5) to (61.4, 0.4, 5), and sets z to
			// exactly 5 at indices 15, 27 and 31, where level 1 has 5.001, 4.999 and 4.999.
			case 2:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-4.1f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(2.2f,0.4f,5),new Vector3(75.2f,0.4f,5),new Vector3(84,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(12,0.4f,5),new Vector3(101.1f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(104.2f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(-4.1f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(80.3f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,5),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 3, 35 entries, x from -11.3 to 112. Compared with level 2, index 2 moves from
			// (15.2, 2.2, 5) to (5.4, 2.2, 5), index 4 from (82.2, 0.4, 5.001) to (80, 0.4, 5.001)
			// and index 32 from (116.9, 0.1, 5) to (112, 0.1, 5).
			case 3:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(5.4f,2.2f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(53.3f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(12.1f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(2.2f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(62.5f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(-4.1f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(2.1f,2.2f,4.999f)};
				break;
			
			// Level 4, 35 entries. Index 32 keeps x = 112 but rises to y = 6.5, and index 34 sits
			// at x = -30.8, the lowest x in levels 1 to 20. The only z that is not 5 is the 5.001
			// at index 4.
			case 4:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(55.2f,0.4f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(-10.4f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,5),new Vector3(57,0.4f,5),new Vector3(49.6f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(-3.4f,0.4f,5),new Vector3(4.4f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(11.1f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(44.7f,0.2f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(61.4f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,6.5f,5),new Vector3(31.1f,0.3f,5),new Vector3(-30.8f,2.2f,5)};
				break;
			
			// Level 5 repeats level 1 entry for entry. From here up to 20 the four tables repeat
			// in a cycle, so level n uses the table of level ((n - 1) mod 4) + 1; for example 18
			// gives 17 mod 4 = 1, plus 1, so table 2.
			case 5:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(41,0.4f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(-5.5f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(102.1f,0.4f,5),new Vector3(84,0.4f,5.001f),new Vector3(1.2f,0.4f,5),new Vector3(12,0.4f,5),new Vector3(71.8f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(4,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(74.9f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(35.5f,0.2f,5),new Vector3(63.7f,2.4f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,4.999f),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 6 repeats level 2 entry for entry, including x = -4.1 at both index 7 and
			// index 23, which differ only in y (2.2 against 0.4).
			case 6:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-4.1f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(2.2f,0.4f,5),new Vector3(75.2f,0.4f,5),new Vector3(84,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(12,0.4f,5),new Vector3(101.1f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(104.2f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(-4.1f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(80.3f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,5),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 7 repeats level 3 entry for entry, ending with (2.1, 2.2, 4.999) at index 34.
			case 7:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(5.4f,2.2f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(53.3f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(12.1f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(2.2f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(62.5f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(-4.1f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(2.1f,2.2f,4.999f)};
				break;
			
			// Level 8 repeats level 4 entry for entry, including the raised (112, 6.5, 5) at index
			// 32 and (-30.8, 2.2, 5) at index 34.
			case 8:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(55.2f,0.4f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(-10.4f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,5),new Vector3(57,0.4f,5),new Vector3(49.6f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(-3.4f,0.4f,5),new Vector3(4.4f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(11.1f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(44.7f,0.2f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(61.4f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,6.5f,5),new Vector3(31.1f,0.3f,5),new Vector3(-30.8f,2.2f,5)};
				break;
			
			// Level 9 repeats level 1: (9 - 1) mod 4 = 0, plus 1, gives table 1.
			case 9:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(41,0.4f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(-5.5f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(102.1f,0.4f,5),new Vector3(84,0.4f,5.001f),new Vector3(1.2f,0.4f,5),new Vector3(12,0.4f,5),new Vector3(71.8f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(4,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(74.9f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(35.5f,0.2f,5),new Vector3(63.7f,2.4f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,4.999f),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 10 repeats level 2: (10 - 1) mod 4 = 1, plus 1, gives table 2.
			case 10:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-4.1f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(2.2f,0.4f,5),new Vector3(75.2f,0.4f,5),new Vector3(84,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(12,0.4f,5),new Vector3(101.1f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(104.2f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(-4.1f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(80.3f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,5),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 11 repeats level 3: (11 - 1) mod 4 = 2, plus 1, gives table 3.
			case 11:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(5.4f,2.2f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(53.3f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(12.1f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(2.2f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(62.5f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(-4.1f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(2.1f,2.2f,4.999f)};
				break;
			
			// Level 12 repeats level 4: (12 - 1) mod 4 = 3, plus 1, gives table 4.
			case 12:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(55.2f,0.4f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(-10.4f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,5),new Vector3(57,0.4f,5),new Vector3(49.6f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(-3.4f,0.4f,5),new Vector3(4.4f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(11.1f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(44.7f,0.2f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(61.4f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,6.5f,5),new Vector3(31.1f,0.3f,5),new Vector3(-30.8f,2.2f,5)};
				break;
			
			// Level 13 repeats level 1, with index 8 at (45, 2.2, 4.999) and index 35 absent,
			// since this block's tables stop at index 34.
			case 13:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(41,0.4f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(-5.5f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(102.1f,0.4f,5),new Vector3(84,0.4f,5.001f),new Vector3(1.2f,0.4f,5),new Vector3(12,0.4f,5),new Vector3(71.8f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(4,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(74.9f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(35.5f,0.2f,5),new Vector3(63.7f,2.4f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,4.999f),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 14 repeats level 2, so it differs from level 13 at the same indices where
			// level 2 differs from level 1.
			case 14:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-4.1f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(2.2f,0.4f,5),new Vector3(75.2f,0.4f,5),new Vector3(84,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(12,0.4f,5),new Vector3(101.1f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(104.2f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(-4.1f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(80.3f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,5),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 15 repeats level 3.
			case 15:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(5.4f,2.2f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(53.3f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(12.1f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(2.2f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(62.5f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(-4.1f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(2.1f,2.2f,4.999f)};
				break;
			
			// Level 16 repeats level 4.
			case 16:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(55.2f,0.4f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(-10.4f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,5),new Vector3(57,0.4f,5),new Vector3(49.6f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(-3.4f,0.4f,5),new Vector3(4.4f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(11.1f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(44.7f,0.2f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(61.4f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,6.5f,5),new Vector3(31.1f,0.3f,5),new Vector3(-30.8f,2.2f,5)};
				break;
			
			// Level 17 repeats level 1.
			case 17:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(41,0.4f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(-5.5f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(102.1f,0.4f,5),new Vector3(84,0.4f,5.001f),new Vector3(1.2f,0.4f,5),new Vector3(12,0.4f,5),new Vector3(71.8f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(4,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(74.9f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(35.5f,0.2f,5),new Vector3(63.7f,2.4f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,4.999f),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 18 repeats level 2.
			case 18:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(15.2f,2.2f,5),new Vector3(67.6f,0.4f,5),new Vector3(82.2f,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-4.1f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(61.4f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(2.2f,0.4f,5),new Vector3(75.2f,0.4f,5),new Vector3(84,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(12,0.4f,5),new Vector3(101.1f,0.4f,5),new Vector3(94.7f,0.4f,5),new Vector3(104.2f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(52.9f,0.4f,5),new Vector3(-4.1f,0.4f,5),new Vector3(87.2f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(80.3f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.5f,0.4f,5),new Vector3(83.2f,1.2f,5),new Vector3(68.5f,1.3f,5),new Vector3(116.9f,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(11.9f,2.2f,4.999f)};
				break;
			
			// Level 19 repeats level 3.
			case 19:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(5.4f,2.2f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(8.1f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,4.999f),new Vector3(9.7f,0.4f,5),new Vector3(53.3f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(45.1f,0.4f,5),new Vector3(12.1f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(2.2f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(62.5f,0.4f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(-4.1f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,4.999f),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,0.1f,5),new Vector3(31.1f,0.3f,5),new Vector3(2.1f,2.2f,4.999f)};
				break;
			
			// Level 20 repeats level 4 and is the last level that needs 35 mapObj slots; level 21
			// uses only the first 20, so slots 20 to 34 keep whatever positions they had.
			case 20:
				objs = new Vector3[] {new Vector3(18.4f,0.4f,5),new Vector3(27.9f,0.4f,5),new Vector3(55.2f,0.4f,5),new Vector3(67.2f,0.4f,5),new Vector3(80,0.4f,5.001f),new Vector3(-10.4f,0.3f,5),new Vector3(59,0.3f,5),new Vector3(-11.3f,2.2f,5),new Vector3(45,2.2f,5),new Vector3(57,0.4f,5),new Vector3(49.6f,0.4f,5),new Vector3(108.9f,0.4f,5),new Vector3(-3.4f,0.4f,5),new Vector3(4.4f,0.4f,5),new Vector3(72.5f,0.4f,5),new Vector3(81.8f,0.4f,5),new Vector3(40.6f,0.2f,5),new Vector3(11.1f,0.4f,5),new Vector3(105.5f,0.4f,5),new Vector3(92.4f,0.4f,5),new Vector3(44.7f,0.2f,5),new Vector3(21.6f,0.4f,5),new Vector3(99,0.3f,5),new Vector3(61.4f,0.4f,5),new Vector3(84.6f,0.5f,5),new Vector3(34.9f,0.2f,5),new Vector3(77.9f,0.3f,5),new Vector3(43.3f,1.1f,5),new Vector3(42.4f,0.2f,5),new Vector3(69.1f,0.4f,5),new Vector3(81,1.2f,5),new Vector3(68.1f,1.3f,5),new Vector3(112,6.5f,5),new Vector3(31.1f,0.3f,5),new Vector3(-30.8f,2.2f,5)};
				break;
			
			// Level 21, 20 entries. The z layout is the same in every level from 21 to 40: indices
			// 0, 1, 11 and 12 at z = 4 with y = 1.2, indices 2 to 10 at z = 3, indices 13 to 17 at
			// z = 6 and indices 18 and 19 at z = 5. Index 14 stays at (9.8, 1.3, 6) throughout
			// that range.
			case 21:
				objs = new Vector3[] {new Vector3(75,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(0.2f,0.5f,3),new Vector3(7,0.6f,3),new Vector3(15.4f,0.5f,3),new Vector3(31.1f,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(51.6f,0.5f,3),new Vector3(63.2f,0.5f,3),new Vector3(80.8f,0.6f,3),new Vector3(99.1f,0.5f,3),new Vector3(15,1.2f,4),new Vector3(35,1.2f,4),new Vector3(-2.3f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(99.7f,2.7f,6),new Vector3(108.3f,1.3f,6),new Vector3(1.9f,3,6),new Vector3(-1.6f,1.1f,5),new Vector3(-3.8f,1.2f,5)};
				break;
			
			// Level 22. Compared with level 21, indices 0 and 1 trade places ((75, 1.2, 4) and
			// (-5, 1.2, 4)), and index 17 moves from (1.9, 3, 6) to (0.2, 3, 6).
			case 22:
				objs = new Vector3[] {new Vector3(-5,1.2f,4),new Vector3(75,1.2f,4),new Vector3(3.8f,0.5f,3),new Vector3(-1.5f,0.6f,3),new Vector3(15.4f,0.5f,3),new Vector3(50,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(25.8f,0.5f,3),new Vector3(63.2f,0.5f,3),new Vector3(107.2f,0.6f,3),new Vector3(80,0.5f,3),new Vector3(15,1.2f,4),new Vector3(35,1.2f,4),new Vector3(-10.2f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(99.7f,2.7f,6),new Vector3(84.5f,1.3f,6),new Vector3(0.2f,3,6),new Vector3(-7.9f,1.1f,5),new Vector3(-7.3f,1.2f,5)};
				break;
			
			// Level 23 shifts index 0 from (-5, 1.2, 4) to (-5.8, 1.2, 4) and moves the z = 3
			// entries at indices 2, 4, 8, 9 and 10 to new x values, while 3, 5, 6 and 7 keep level
			// 22's positions.
			case 23:
				objs = new Vector3[] {new Vector3(-5.8f,1.2f,4),new Vector3(75,1.2f,4),new Vector3(20.2f,0.5f,3),new Vector3(-1.5f,0.6f,3),new Vector3(8.5f,0.5f,3),new Vector3(50,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(25.8f,0.5f,3),new Vector3(104.1f,0.5f,3),new Vector3(86.1f,0.6f,3),new Vector3(67.8f,0.5f,3),new Vector3(15,1.2f,4),new Vector3(35,1.2f,4),new Vector3(-4.3f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(99.7f,2.7f,6),new Vector3(84.5f,1.3f,6),new Vector3(1.7f,3,6),new Vector3(-7.9f,1.1f,5),new Vector3(-7.3f,1.2f,5)};
				break;
			
			// Level 24 puts (35, 1.2, 4) at index 0 and (-5, 1.2, 4) at index 12, where level 23
			// had roughly the reverse, and moves index 18 up to x = 1.7.
			case 24:
				objs = new Vector3[] {new Vector3(35,1.2f,4),new Vector3(75,1.2f,4),new Vector3(3.6f,0.5f,3),new Vector3(-1.5f,0.6f,3),new Vector3(17.6f,0.5f,3),new Vector3(57.6f,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(25.8f,0.5f,3),new Vector3(104.1f,0.5f,3),new Vector3(72.3f,0.6f,3),new Vector3(108.1f,0.5f,3),new Vector3(15,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(87.5f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(99.7f,2.7f,6),new Vector3(-0.7f,1.3f,6),new Vector3(1.7f,3,6),new Vector3(1.7f,1.1f,5),new Vector3(-4.4f,1.2f,5)};
				break;
			
			// Level 25 trades indices 1 and 11 ((15, 1.2, 4) and (75, 1.2, 4)) compared with level
			// 24, and gives indices 18 and 19 the same x = 1 with y = 1.9 and 1.1.
			case 25:
				objs = new Vector3[] {new Vector3(35,1.2f,4),new Vector3(15,1.2f,4),new Vector3(30.3f,0.5f,3),new Vector3(84.4f,0.6f,3),new Vector3(17.6f,0.5f,3),new Vector3(57.6f,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(3.6f,0.5f,3),new Vector3(104.1f,0.5f,3),new Vector3(72.3f,0.6f,3),new Vector3(96.8f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(86.1f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(-0.7f,1.3f,6),new Vector3(1.7f,3,6),new Vector3(1,1.9f,5),new Vector3(1,1.1f,5)};
				break;
			
			// Level 26 has index 13 at (86.1, 9.2, 6); y = 9.2 is the highest value in levels 21
			// to 40, where every other y is at most 3.
			case 26:
				objs = new Vector3[] {new Vector3(35,1.2f,4),new Vector3(15,1.2f,4),new Vector3(30.3f,0.5f,3),new Vector3(84.4f,0.6f,3),new Vector3(17.6f,0.5f,3),new Vector3(3.4f,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(-1.3f,0.5f,3),new Vector3(100.4f,0.5f,3),new Vector3(72.3f,0.6f,3),new Vector3(96.8f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(86.1f,9.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(-6.9f,1.3f,6),new Vector3(1.7f,3,6),new Vector3(-7.9f,1.9f,5),new Vector3(-7.9f,1.1f,5)};
				break;
			
			// Level 27 returns index 13 to y = 1.2 and places index 0 at (-2, 1.2, 4), with index
			// 12 back at (35, 1.2, 4).
			case 27:
				objs = new Vector3[] {new Vector3(-2,1.2f,4),new Vector3(15,1.2f,4),new Vector3(18.7f,0.5f,3),new Vector3(84.4f,0.6f,3),new Vector3(35.2f,0.5f,3),new Vector3(69.7f,0.6f,3),new Vector3(-1.8f,0.5f,3),new Vector3(65,0.5f,3),new Vector3(108.5f,0.5f,3),new Vector3(77.4f,0.6f,3),new Vector3(96.8f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(35,1.2f,4),new Vector3(86.1f,1.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(-6.9f,1.3f,6),new Vector3(1.5f,3,6),new Vector3(-7.9f,1.9f,5),new Vector3(-7.9f,1.1f,5)};
				break;
			
			// Level 28 gives indices 16 and 17 the same x = 1.5 (y 1.3 and 3), and index 3 reaches
			// x = 107.5.
			case 28:
				objs = new Vector3[] {new Vector3(-4.8f,1.2f,4),new Vector3(15,1.2f,4),new Vector3(-4.5f,0.5f,3),new Vector3(107.5f,0.6f,3),new Vector3(35.2f,0.5f,3),new Vector3(0.2f,0.6f,3),new Vector3(4.5f,0.5f,3),new Vector3(65,0.5f,3),new Vector3(74.1f,0.5f,3),new Vector3(92.4f,0.6f,3),new Vector3(85.1f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(35,1.2f,4),new Vector3(86.1f,1.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(1.5f,1.3f,6),new Vector3(1.5f,3,6),new Vector3(-7.9f,1.9f,5),new Vector3(-3.2f,1.1f,5)};
				break;
			
			// Level 29 gives indices 18 and 19 the same x = 27.4 (y 1.9 and 1.1); level 30 keeps
			// them there.
			case 29:
				objs = new Vector3[] {new Vector3(15,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(29.7f,0.5f,3),new Vector3(68.9f,0.6f,3),new Vector3(35.2f,0.5f,3),new Vector3(0.2f,0.6f,3),new Vector3(47.3f,0.5f,3),new Vector3(105.9f,0.5f,3),new Vector3(74.1f,0.5f,3),new Vector3(96.9f,0.6f,3),new Vector3(78.9f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(35,1.2f,4),new Vector3(86.1f,1.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(1.5f,1.3f,6),new Vector3(-2.2f,3,6),new Vector3(27.4f,1.9f,5),new Vector3(27.4f,1.1f,5)};
				break;
			
			// Level 30. Compared with level 29, index 15 moves from (95.4, 2.7, 6) to (1, 2.7, 6)
			// and index 16 from (1.5, 1.3, 6) to (95, 1.3, 6), so the two almost trade x values.
			case 30:
				objs = new Vector3[] {new Vector3(-5,1.2f,4),new Vector3(15,1.2f,4),new Vector3(4.5f,0.5f,3),new Vector3(68.9f,0.6f,3),new Vector3(35.2f,0.5f,3),new Vector3(-4,0.6f,3),new Vector3(47.3f,0.5f,3),new Vector3(105.9f,0.5f,3),new Vector3(74.1f,0.5f,3),new Vector3(88.8f,0.6f,3),new Vector3(97.2f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(35,1.2f,4),new Vector3(86.1f,1.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(1,2.7f,6),new Vector3(95,1.3f,6),new Vector3(-6.6f,3,6),new Vector3(27.4f,1.9f,5),new Vector3(27.4f,1.1f,5)};
				break;
			
			// Level 31 repeats level 21. Levels 31 to 40 repeat 21 to 30 in order, so level n here
			// uses the table of level n - 10.
			case 31:
				objs = new Vector3[] {new Vector3(75,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(0.2f,0.5f,3),new Vector3(7,0.6f,3),new Vector3(15.4f,0.5f,3),new Vector3(31.1f,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(51.6f,0.5f,3),new Vector3(63.2f,0.5f,3),new Vector3(80.8f,0.6f,3),new Vector3(99.1f,0.5f,3),new Vector3(15,1.2f,4),new Vector3(35,1.2f,4),new Vector3(-2.3f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(99.7f,2.7f,6),new Vector3(108.3f,1.3f,6),new Vector3(1.9f,3,6),new Vector3(-1.6f,1.1f,5),new Vector3(-3.8f,1.2f,5)};
				break;
			
			// Level 32 repeats level 22.
			case 32:
				objs = new Vector3[] {new Vector3(-5,1.2f,4),new Vector3(75,1.2f,4),new Vector3(3.8f,0.5f,3),new Vector3(-1.5f,0.6f,3),new Vector3(15.4f,0.5f,3),new Vector3(50,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(25.8f,0.5f,3),new Vector3(63.2f,0.5f,3),new Vector3(107.2f,0.6f,3),new Vector3(80,0.5f,3),new Vector3(15,1.2f,4),new Vector3(35,1.2f,4),new Vector3(-10.2f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(99.7f,2.7f,6),new Vector3(84.5f,1.3f,6),new Vector3(0.2f,3,6),new Vector3(-7.9f,1.1f,5),new Vector3(-7.3f,1.2f,5)};
				break;
			
			// Level 33 repeats level 23, including (-5.8, 1.2, 4) at index 0.
			case 33:
				objs = new Vector3[] {new Vector3(-5.8f,1.2f,4),new Vector3(75,1.2f,4),new Vector3(20.2f,0.5f,3),new Vector3(-1.5f,0.6f,3),new Vector3(8.5f,0.5f,3),new Vector3(50,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(25.8f,0.5f,3),new Vector3(104.1f,0.5f,3),new Vector3(86.1f,0.6f,3),new Vector3(67.8f,0.5f,3),new Vector3(15,1.2f,4),new Vector3(35,1.2f,4),new Vector3(-4.3f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(99.7f,2.7f,6),new Vector3(84.5f,1.3f,6),new Vector3(1.7f,3,6),new Vector3(-7.9f,1.1f,5),new Vector3(-7.3f,1.2f,5)};
				break;
			
			// Level 34 repeats level 24.
			case 34:
				objs = new Vector3[] {new Vector3(35,1.2f,4),new Vector3(75,1.2f,4),new Vector3(3.6f,0.5f,3),new Vector3(-1.5f,0.6f,3),new Vector3(17.6f,0.5f,3),new Vector3(57.6f,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(25.8f,0.5f,3),new Vector3(104.1f,0.5f,3),new Vector3(72.3f,0.6f,3),new Vector3(108.1f,0.5f,3),new Vector3(15,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(87.5f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(99.7f,2.7f,6),new Vector3(-0.7f,1.3f,6),new Vector3(1.7f,3,6),new Vector3(1.7f,1.1f,5),new Vector3(-4.4f,1.2f,5)};
				break;
			
			// Level 35 repeats level 25.
			case 35:
				objs = new Vector3[] {new Vector3(35,1.2f,4),new Vector3(15,1.2f,4),new Vector3(30.3f,0.5f,3),new Vector3(84.4f,0.6f,3),new Vector3(17.6f,0.5f,3),new Vector3(57.6f,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(3.6f,0.5f,3),new Vector3(104.1f,0.5f,3),new Vector3(72.3f,0.6f,3),new Vector3(96.8f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(86.1f,1.4f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(-0.7f,1.3f,6),new Vector3(1.7f,3,6),new Vector3(1,1.9f,5),new Vector3(1,1.1f,5)};
				break;
			
			// Level 36 repeats level 26, including the raised (86.1, 9.2, 6) at index 13.
			case 36:
				objs = new Vector3[] {new Vector3(35,1.2f,4),new Vector3(15,1.2f,4),new Vector3(30.3f,0.5f,3),new Vector3(84.4f,0.6f,3),new Vector3(17.6f,0.5f,3),new Vector3(3.4f,0.6f,3),new Vector3(42.8f,0.5f,3),new Vector3(-1.3f,0.5f,3),new Vector3(100.4f,0.5f,3),new Vector3(72.3f,0.6f,3),new Vector3(96.8f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(86.1f,9.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(-6.9f,1.3f,6),new Vector3(1.7f,3,6),new Vector3(-7.9f,1.9f,5),new Vector3(-7.9f,1.1f,5)};
				break;
			
			// Level 37 repeats level 27.
			case 37:
				objs = new Vector3[] {new Vector3(-2,1.2f,4),new Vector3(15,1.2f,4),new Vector3(18.7f,0.5f,3),new Vector3(84.4f,0.6f,3),new Vector3(35.2f,0.5f,3),new Vector3(69.7f,0.6f,3),new Vector3(-1.8f,0.5f,3),new Vector3(65,0.5f,3),new Vector3(108.5f,0.5f,3),new Vector3(77.4f,0.6f,3),new Vector3(96.8f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(35,1.2f,4),new Vector3(86.1f,1.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(-6.9f,1.3f,6),new Vector3(1.5f,3,6),new Vector3(-7.9f,1.9f,5),new Vector3(-7.9f,1.1f,5)};
				break;
			
			// Level 38 repeats level 28.
			case 38:
				objs = new Vector3[] {new Vector3(-4.8f,1.2f,4),new Vector3(15,1.2f,4),new Vector3(-4.5f,0.5f,3),new Vector3(107.5f,0.6f,3),new Vector3(35.2f,0.5f,3),new Vector3(0.2f,0.6f,3),new Vector3(4.5f,0.5f,3),new Vector3(65,0.5f,3),new Vector3(74.1f,0.5f,3),new Vector3(92.4f,0.6f,3),new Vector3(85.1f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(35,1.2f,4),new Vector3(86.1f,1.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(1.5f,1.3f,6),new Vector3(1.5f,3,6),new Vector3(-7.9f,1.9f,5),new Vector3(-3.2f,1.1f,5)};
				break;
			
			// Level 39 repeats level 29.
			case 39:
				objs = new Vector3[] {new Vector3(15,1.2f,4),new Vector3(-5,1.2f,4),new Vector3(29.7f,0.5f,3),new Vector3(68.9f,0.6f,3),new Vector3(35.2f,0.5f,3),new Vector3(0.2f,0.6f,3),new Vector3(47.3f,0.5f,3),new Vector3(105.9f,0.5f,3),new Vector3(74.1f,0.5f,3),new Vector3(96.9f,0.6f,3),new Vector3(78.9f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(35,1.2f,4),new Vector3(86.1f,1.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(95.4f,2.7f,6),new Vector3(1.5f,1.3f,6),new Vector3(-2.2f,3,6),new Vector3(27.4f,1.9f,5),new Vector3(27.4f,1.1f,5)};
				break;
			
			// Level 40 repeats level 30 and is the last 20-entry table; level 41 needs 30 mapObj
			// slots.
			case 40:
				objs = new Vector3[] {new Vector3(-5,1.2f,4),new Vector3(15,1.2f,4),new Vector3(4.5f,0.5f,3),new Vector3(68.9f,0.6f,3),new Vector3(35.2f,0.5f,3),new Vector3(-4,0.6f,3),new Vector3(47.3f,0.5f,3),new Vector3(105.9f,0.5f,3),new Vector3(74.1f,0.5f,3),new Vector3(88.8f,0.6f,3),new Vector3(97.2f,0.5f,3),new Vector3(75,1.2f,4),new Vector3(35,1.2f,4),new Vector3(86.1f,1.2f,6),new Vector3(9.8f,1.3f,6),new Vector3(1,2.7f,6),new Vector3(95,1.3f,6),new Vector3(-6.6f,3,6),new Vector3(27.4f,1.9f,5),new Vector3(27.4f,1.1f,5)};
				break;
			
			// Level 41, 30 entries with z of 4.9, 5 or 6.1; index 3 is the only entry at z = 4.9,
			// in every level from 41 to 60. Indices 7 (19.2, 0.5, 5), 9 (24, 0.4, 5), 16 (53.7, 1,
			// 6.1) and 21 (71, 0.5, 6.1) stay the same across levels 41 to 50.
			case 41:
				objs = new Vector3[] {new Vector3(-2.5f,0.5f,5),new Vector3(4.8f,0.5f,5),new Vector3(13,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(-4.2f,0.5f,6.1f),new Vector3(1.5f,0.5f,6.1f),new Vector3(19.5f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(32.5f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(29,0.5f,5),new Vector3(38.3f,0.5f,5),new Vector3(47.9f,0.5f,5),new Vector3(16,0.5f,6.1f),new Vector3(25,1.2f,6.1f),new Vector3(43.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(65.6f,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(83.3f,0.5f,5),new Vector3(96.2f,0.5f,5),new Vector3(104.8f,0.5f,5),new Vector3(109.5f,0.5f,6.1f),new Vector3(57.5f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(100.4f,0.5f,6.1f),new Vector3(92.2f,1,6.1f)};
				break;
			
			// Level 42. Compared with level 41, index 0 moves from x = -2.5 to 7.4, index 1 from
			// 4.8 to 69.1 and index 2 from 13 to -0.8, and indices 22 to 24 move to 102.6, 107.5
			// and 82.2.
			case 42:
				objs = new Vector3[] {new Vector3(7.4f,0.5f,5),new Vector3(69.1f,0.5f,5),new Vector3(-0.8f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(-4.2f,0.5f,6.1f),new Vector3(1.5f,0.5f,6.1f),new Vector3(24.2f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(29,0.5f,5),new Vector3(38.3f,0.5f,5),new Vector3(47.9f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(53.5f,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(102.6f,0.5f,5),new Vector3(107.5f,0.5f,5),new Vector3(82.2f,0.5f,5),new Vector3(109.5f,0.5f,6.1f),new Vector3(77.7f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(100.4f,0.5f,6.1f),new Vector3(92.2f,1,6.1f)};
				break;
			
			// Level 43 moves indices 4 and 5 to x = 0.2 and 5.6, and index 11 from 38.3 to 7.1;
			// index 24 reaches 109.6, the largest x in levels 41 to 60.
			case 43:
				objs = new Vector3[] {new Vector3(19,0.5f,5),new Vector3(69.1f,0.5f,5),new Vector3(63.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(0.2f,0.5f,6.1f),new Vector3(5.6f,0.5f,6.1f),new Vector3(29.1f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(7.1f,0.5f,5),new Vector3(47.9f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(31.5f,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(97,0.5f,5),new Vector3(107.5f,0.5f,5),new Vector3(109.6f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(77.7f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(92.2f,1,6.1f)};
				break;
			
			// Level 44 places index 12 at (-4.1, 0.5, 5) and index 6 at (-2.2, 1, 6.1); index 29
			// stays at (92.2, 1, 6.1) as in levels 41 to 43.
			case 44:
				objs = new Vector3[] {new Vector3(5.4f,0.5f,5),new Vector3(69.1f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(0.2f,0.5f,6.1f),new Vector3(5.6f,0.5f,6.1f),new Vector3(-2.2f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(27.2f,0.5f,5),new Vector3(-4.1f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(44,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(106.7f,0.5f,5),new Vector3(96,0.5f,5),new Vector3(73.8f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(79.6f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(92.2f,1,6.1f)};
				break;
			
			// Level 45 is the first to move index 29, from x = 92.2 to 106.7, and moves index 26
			// to (20.6, 0.5, 5).
			case 45:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(69.1f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(4.8f,0.5f,6.1f),new Vector3(5.6f,0.5f,6.1f),new Vector3(-4.4f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(27.2f,0.5f,5),new Vector3(13.2f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(44,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(98.3f,0.5f,5),new Vector3(85.4f,0.5f,5),new Vector3(73.8f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(20.6f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(106.7f,1,6.1f)};
				break;
			
			// Level 46 changes index 20 from (77.2, 0.5, 6.1) to (65, 0.5, 6.1); levels 47 to 50
			// keep that value.
			case 46:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(79.2f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(4.8f,0.5f,6.1f),new Vector3(0.1f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(-2.8f,0.5f,5),new Vector3(7.5f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(44,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(68.4f,0.5f,5),new Vector3(85.4f,0.5f,5),new Vector3(73.8f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(29.7f,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(98.3f,1,6.1f)};
				break;
			
			// Level 47 moves index 5 to x = 30.7 and index 26 to (2.6, 0.5, 5), and index 29 drops
			// to x = 82.7.
			case 47:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(79.2f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(0.7f,0.5f,6.1f),new Vector3(30.7f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(-2.8f,0.5f,5),new Vector3(27.4f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(44,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(64.9f,0.5f,5),new Vector3(85.4f,0.5f,5),new Vector3(106.7f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(2.6f,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(82.7f,1,6.1f)};
				break;
			
			// Level 48 is the first to move index 3, from (8.6, 0.2, 4.9) to (1.3, 0.2, 4.9), and
			// index 17 from (60.5, 1, 6.1) to (5.3, 1, 6.1).
			case 48:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(79.2f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(1.3f,0.2f,4.9f),new Vector3(0.7f,0.5f,6.1f),new Vector3(30.7f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(40.4f,0.5f,5),new Vector3(-1.5f,0.5f,5),new Vector3(27.4f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(5.3f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(50.7f,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(33.9f,0.5f,5),new Vector3(106.6f,0.5f,5),new Vector3(91.3f,0.5f,5),new Vector3(101,0.5f,6.1f),new Vector3(20.2f,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(82.7f,1,6.1f)};
				break;
			
			// Level 49 places index 3 at (102.1, 0.2, 4.9) and index 22 at (-7.2, 0.5, 5), the
			// smallest x in levels 41 to 60.
			case 49:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(68.9f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(102.1f,0.2f,4.9f),new Vector3(0.7f,0.5f,6.1f),new Vector3(30.7f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(40.4f,0.5f,5),new Vector3(-1.5f,0.5f,5),new Vector3(27.4f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(35.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(50.7f,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(-7.2f,0.5f,5),new Vector3(90.9f,0.5f,5),new Vector3(76.9f,0.5f,5),new Vector3(105.7f,0.5f,6.1f),new Vector3(8,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(82.7f,1,6.1f)};
				break;
			
			// Level 50 puts index 0 at (68.9, 0.5, 5) and index 1 at (103.1, 0.5, 5), and moves
			// index 29 to (64.1, 1, 6.1).
			case 50:
				objs = new Vector3[] {new Vector3(68.9f,0.5f,5),new Vector3(103.1f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(102.1f,0.2f,4.9f),new Vector3(1.9f,0.5f,6.1f),new Vector3(88.8f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(40.4f,0.5f,5),new Vector3(-3.5f,0.5f,5),new Vector3(27.4f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(35.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(100.4f,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(4.3f,0.5f,5),new Vector3(90.9f,0.5f,5),new Vector3(76.9f,0.5f,5),new Vector3(105.7f,0.5f,6.1f),new Vector3(17.6f,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(64.1f,1,6.1f)};
				break;
			
			// Level 51 repeats level 41. Levels 51 to 60 repeat 41 to 50 in order, so level n here
			// uses the table of level n - 10.
			case 51:
				objs = new Vector3[] {new Vector3(-2.5f,0.5f,5),new Vector3(4.8f,0.5f,5),new Vector3(13,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(-4.2f,0.5f,6.1f),new Vector3(1.5f,0.5f,6.1f),new Vector3(19.5f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(32.5f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(29,0.5f,5),new Vector3(38.3f,0.5f,5),new Vector3(47.9f,0.5f,5),new Vector3(16,0.5f,6.1f),new Vector3(25,1.2f,6.1f),new Vector3(43.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(65.6f,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(83.3f,0.5f,5),new Vector3(96.2f,0.5f,5),new Vector3(104.8f,0.5f,5),new Vector3(109.5f,0.5f,6.1f),new Vector3(57.5f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(100.4f,0.5f,6.1f),new Vector3(92.2f,1,6.1f)};
				break;
			
			// Level 52 repeats level 42.
			case 52:
				objs = new Vector3[] {new Vector3(7.4f,0.5f,5),new Vector3(69.1f,0.5f,5),new Vector3(-0.8f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(-4.2f,0.5f,6.1f),new Vector3(1.5f,0.5f,6.1f),new Vector3(24.2f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(29,0.5f,5),new Vector3(38.3f,0.5f,5),new Vector3(47.9f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(53.5f,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(102.6f,0.5f,5),new Vector3(107.5f,0.5f,5),new Vector3(82.2f,0.5f,5),new Vector3(109.5f,0.5f,6.1f),new Vector3(77.7f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(100.4f,0.5f,6.1f),new Vector3(92.2f,1,6.1f)};
				break;
			
			// Level 53 repeats level 43.
			case 53:
				objs = new Vector3[] {new Vector3(19,0.5f,5),new Vector3(69.1f,0.5f,5),new Vector3(63.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(0.2f,0.5f,6.1f),new Vector3(5.6f,0.5f,6.1f),new Vector3(29.1f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(7.1f,0.5f,5),new Vector3(47.9f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(31.5f,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(97,0.5f,5),new Vector3(107.5f,0.5f,5),new Vector3(109.6f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(77.7f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(92.2f,1,6.1f)};
				break;
			
			// Level 54 repeats level 44.
			case 54:
				objs = new Vector3[] {new Vector3(5.4f,0.5f,5),new Vector3(69.1f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(0.2f,0.5f,6.1f),new Vector3(5.6f,0.5f,6.1f),new Vector3(-2.2f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(27.2f,0.5f,5),new Vector3(-4.1f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(44,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(106.7f,0.5f,5),new Vector3(96,0.5f,5),new Vector3(73.8f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(79.6f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(92.2f,1,6.1f)};
				break;
			
			// Level 55 repeats level 45.
			case 55:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(69.1f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(4.8f,0.5f,6.1f),new Vector3(5.6f,0.5f,6.1f),new Vector3(-4.4f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(27.2f,0.5f,5),new Vector3(13.2f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(44,0.5f,6.1f),new Vector3(77.2f,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(98.3f,0.5f,5),new Vector3(85.4f,0.5f,5),new Vector3(73.8f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(20.6f,0.5f,5),new Vector3(89.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(106.7f,1,6.1f)};
				break;
			
			// Level 56 repeats level 46.
			case 56:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(79.2f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(4.8f,0.5f,6.1f),new Vector3(0.1f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(-2.8f,0.5f,5),new Vector3(7.5f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(44,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(68.4f,0.5f,5),new Vector3(85.4f,0.5f,5),new Vector3(73.8f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(29.7f,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(98.3f,1,6.1f)};
				break;
			
			// Level 57 repeats level 47.
			case 57:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(79.2f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(8.6f,0.2f,4.9f),new Vector3(0.7f,0.5f,6.1f),new Vector3(30.7f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(38.6f,0.5f,5),new Vector3(-2.8f,0.5f,5),new Vector3(27.4f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(60.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(44,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(64.9f,0.5f,5),new Vector3(85.4f,0.5f,5),new Vector3(106.7f,0.5f,5),new Vector3(105.1f,0.5f,6.1f),new Vector3(2.6f,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(82.7f,1,6.1f)};
				break;
			
			// Level 58 repeats level 48, with index 3 at (1.3, 0.2, 4.9).
			case 58:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(79.2f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(1.3f,0.2f,4.9f),new Vector3(0.7f,0.5f,6.1f),new Vector3(30.7f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(40.4f,0.5f,5),new Vector3(-1.5f,0.5f,5),new Vector3(27.4f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(5.3f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(50.7f,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(33.9f,0.5f,5),new Vector3(106.6f,0.5f,5),new Vector3(91.3f,0.5f,5),new Vector3(101,0.5f,6.1f),new Vector3(20.2f,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(82.7f,1,6.1f)};
				break;
			
			// Level 59 repeats level 49.
			case 59:
				objs = new Vector3[] {new Vector3(55,0.5f,5),new Vector3(68.9f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(102.1f,0.2f,4.9f),new Vector3(0.7f,0.5f,6.1f),new Vector3(30.7f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(40.4f,0.5f,5),new Vector3(-1.5f,0.5f,5),new Vector3(27.4f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(35.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(50.7f,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(-7.2f,0.5f,5),new Vector3(90.9f,0.5f,5),new Vector3(76.9f,0.5f,5),new Vector3(105.7f,0.5f,6.1f),new Vector3(8,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(82.7f,1,6.1f)};
				break;
			
			// Level 60 repeats level 50 and is the last 30-entry table.
			case 60:
				objs = new Vector3[] {new Vector3(68.9f,0.5f,5),new Vector3(103.1f,0.5f,5),new Vector3(47.3f,0.5f,5),new Vector3(102.1f,0.2f,4.9f),new Vector3(1.9f,0.5f,6.1f),new Vector3(88.8f,0.5f,6.1f),new Vector3(-1.6f,1,6.1f),new Vector3(19.2f,0.5f,5),new Vector3(16.4f,1,6.1f),new Vector3(24,0.4f,5),new Vector3(40.4f,0.5f,5),new Vector3(-3.5f,0.5f,5),new Vector3(27.4f,0.5f,5),new Vector3(21.5f,0.5f,6.1f),new Vector3(11.3f,1.2f,6.1f),new Vector3(41.4f,0.5f,6.1f),new Vector3(53.7f,1,6.1f),new Vector3(35.5f,1,6.1f),new Vector3(57.1f,0.5f,6.1f),new Vector3(100.4f,0.5f,6.1f),new Vector3(65,0.5f,6.1f),new Vector3(71,0.5f,6.1f),new Vector3(4.3f,0.5f,5),new Vector3(90.9f,0.5f,5),new Vector3(76.9f,0.5f,5),new Vector3(105.7f,0.5f,6.1f),new Vector3(17.6f,0.5f,5),new Vector3(94.1f,0.5f,6.1f),new Vector3(86.1f,0.5f,6.1f),new Vector3(64.1f,1,6.1f)};
				break;
			
			// Level 61, 4 entries, all at z = 5, so only mapObj[0] to mapObj[3] move. In every
			// level from 61 to 80, index 2 has y = 1.6 and index 3 has y = 1.2.
			case 61:
				objs = new Vector3[] {new Vector3(1.6f,0.9f,5),new Vector3(42.4f,1,5),new Vector3(90.4f,1.6f,5),new Vector3(109.3f,1.2f,5)};
				break;
			
			// Level 62 moves index 1 to (-3.7, 1, 5) and reverses the x order at indices 2 and 3
			// ((102.1, 1.6, 5) and (89.9, 1.2, 5)).
			case 62:
				objs = new Vector3[] {new Vector3(9.5f,0.9f,5),new Vector3(-3.7f,1,5),new Vector3(102.1f,1.6f,5),new Vector3(89.9f,1.2f,5)};
				break;
			
			// Level 63 keeps index 0 at (9.5, 0.9, 5) from level 62, and index 1 at (1.1, 0.84,
			// 5); its copy at level 73 uses (1.3, 1, 5) for that entry instead.
			case 63:
				objs = new Vector3[] {new Vector3(9.5f,0.9f,5),new Vector3(1.1f,0.84f,5),new Vector3(0.9f,1.6f,5),new Vector3(107.1f,1.2f,5)};
				break;
			
			// Level 64 moves index 0 to (105.5, 0.9, 5) and index 1 to (0.1, 1, 5).
			case 64:
				objs = new Vector3[] {new Vector3(105.5f,0.9f,5),new Vector3(0.1f,1,5),new Vector3(24,1.6f,5),new Vector3(72.9f,1.2f,5)};
				break;
			
			// Level 65 puts index 0 at (104.8, 11.4, 5); y = 11.4 is the largest value in the
			// whole method. Levels 66, 67, 75, 76 and 77 keep it there.
			case 65:
				objs = new Vector3[] {new Vector3(104.8f,11.4f,5),new Vector3(-8.1f,1,5),new Vector3(31.4f,1.6f,5),new Vector3(2,1.2f,5)};
				break;
			
			// Level 66 differs from level 65 only at index 2, (31.4 to -4.6), and index 3, (2 to
			// -12).
			case 66:
				objs = new Vector3[] {new Vector3(104.8f,11.4f,5),new Vector3(-8.1f,1,5),new Vector3(-4.6f,1.6f,5),new Vector3(-12,1.2f,5)};
				break;
			
			// Level 67 differs from level 66 only at index 2, which moves from x = -4.6 to -20.1.
			case 67:
				objs = new Vector3[] {new Vector3(104.8f,11.4f,5),new Vector3(-8.1f,1,5),new Vector3(-20.1f,1.6f,5),new Vector3(-12,1.2f,5)};
				break;
			
			// Level 68 keeps index 2 at (-20.1, 1.6, 5) from level 67 and moves the other three
			// entries.
			case 68:
				objs = new Vector3[] {new Vector3(57.7f,0.9f,5),new Vector3(72.2f,1,5),new Vector3(-20.1f,1.6f,5),new Vector3(70.8f,1.2f,5)};
				break;
			
			// Level 69 is identical to level 68.
			case 69:
				objs = new Vector3[] {new Vector3(57.7f,0.9f,5),new Vector3(72.2f,1,5),new Vector3(-20.1f,1.6f,5),new Vector3(70.8f,1.2f,5)};
				break;
			
			// Level 70 uses x values 88.5, 66.6, 10.2 and 70.8, the same x values as the default
			// below, which differs only in y at indices 0, 2 and 3.
			case 70:
				objs = new Vector3[] {new Vector3(88.5f,0.9f,5),new Vector3(66.6f,1,5),new Vector3(10.2f,1.6f,5),new Vector3(70.8f,1.2f,5)};
				break;
			
			// Level 71 repeats level 61. Levels 71 to 80 repeat 61 to 70 except for level 73.
			case 71:
				objs = new Vector3[] {new Vector3(1.6f,0.9f,5),new Vector3(42.4f,1,5),new Vector3(90.4f,1.6f,5),new Vector3(109.3f,1.2f,5)};
				break;
			
			// Level 72 repeats level 62.
			case 72:
				objs = new Vector3[] {new Vector3(9.5f,0.9f,5),new Vector3(-3.7f,1,5),new Vector3(102.1f,1.6f,5),new Vector3(89.9f,1.2f,5)};
				break;
			
			// Level 73 matches level 63 except index 1, which is (1.3, 1, 5) here and (1.1, 0.84,
			// 5) there.
			case 73:
				objs = new Vector3[] {new Vector3(9.5f,0.9f,5),new Vector3(1.3f,1,5),new Vector3(0.9f,1.6f,5),new Vector3(107.1f,1.2f,5)};
				break;
			
			// Level 74 repeats level 64.
			case 74:
				objs = new Vector3[] {new Vector3(105.5f,0.9f,5),new Vector3(0.1f,1,5),new Vector3(24,1.6f,5),new Vector3(72.9f,1.2f,5)};
				break;
			
			// Level 75 repeats level 65, including (104.8, 11.4, 5) at index 0.
			case 75:
				objs = new Vector3[] {new Vector3(104.8f,11.4f,5),new Vector3(-8.1f,1,5),new Vector3(31.4f,1.6f,5),new Vector3(2,1.2f,5)};
				break;
			
			// Level 76 repeats level 66.
			case 76:
				objs = new Vector3[] {new Vector3(104.8f,11.4f,5),new Vector3(-8.1f,1,5),new Vector3(-4.6f,1.6f,5),new Vector3(-12,1.2f,5)};
				break;
			
			// Level 77 repeats level 67.
			case 77:
				objs = new Vector3[] {new Vector3(104.8f,11.4f,5),new Vector3(-8.1f,1,5),new Vector3(-20.1f,1.6f,5),new Vector3(-12,1.2f,5)};
				break;
			
			// Level 78 repeats level 68.
			case 78:
				objs = new Vector3[] {new Vector3(57.7f,0.9f,5),new Vector3(72.2f,1,5),new Vector3(-20.1f,1.6f,5),new Vector3(70.8f,1.2f,5)};
				break;
			
			// Level 79 repeats level 68 as well, so levels 68, 69, 78 and 79 all place the objects
			// alike.
			case 79:
				objs = new Vector3[] {new Vector3(57.7f,0.9f,5),new Vector3(72.2f,1,5),new Vector3(-20.1f,1.6f,5),new Vector3(70.8f,1.2f,5)};
				break;
			
			// Level 80 repeats level 70 and is the highest level with its own case.
			case 80:
				objs = new Vector3[] {new Vector3(88.5f,0.9f,5),new Vector3(66.6f,1,5),new Vector3(10.2f,1.6f,5),new Vector3(70.8f,1.2f,5)};
				break;
			
			// Reached for 0 (which includes a missing key), negatives and anything above 80. Its
			// four entries share x with level 70 but use y of 0.2, 1, 0.9 and 0.4, so only index
			// 1, (66.6, 1, 5), equals level 70's position.
			default:
				objs = new Vector3[] {new Vector3(88.5f,0.2f,5),new Vector3(66.6f,1,5),new Vector3(10.2f,0.9f,5),new Vector3(70.8f,0.4f,5)};
				break;
		}
		// The returned array is built fresh on each call, so a caller may change it without
		// affecting later calls.
		return objs;
	}

	/// <summary>
	/// Swaps this object for a new one: it clones newScene, removes bg and then removes itself.
	/// mapObj entries are not destroyed here, so any that are not children of this GameObject
	/// remain in the scene.
	/// </summary>
	public virtual void NewSceneItem () {
		// The clone is placed at the world origin with no rotation, and its reference is not kept,
		// so nothing here can reach it afterwards.
		Instantiate(newScene,Vector3.zero,Quaternion.identity);
		// Unity's overloaded null check also treats an already destroyed object as null, so a
		// second call skips this branch. bg is a GameObject, so bg.gameObject is bg itself.
		// Clearing the field means later code on this component sees null rather than a destroyed
		// reference.
		if (bg!=null){ Destroy (bg.gameObject);bg = null;
		}
		// Destroy is deferred to the end of the current frame, so this method and the rest of the
		// frame's updates still run with this object alive; bg and this object are then removed
		// together.
		Destroy (gameObject);
	}
}
