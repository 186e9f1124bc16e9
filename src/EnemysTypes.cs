/*
 * Spawns a wave of twenty enemies, one per call, by reading a per-level table of Vector3 entries
 * and passing each entry to a GamePool spawn method. EnemayDate picks the table from the integer
 * stored in PlayerPrefs under "currenLevel". SpwinEnemys loads that table when its counter is
 * zero, then on each call reads the next entry, whose x chooses which GamePool method runs. The
 * spawn x is this object's x plus an offset that cycles through four steps held in leftOrRight.
 * Height and depth come from a six-row lane table picked by the counter. Start must run first to
 * find the GamePool and cache the transform, and SetEnemysIndex rewinds the counter so the next
 * call begins a new wave with a freshly read table.
 */
using System;
using UnityEngine;

/// <summary>
/// The wave counter and the offset cycle belong to the instance, so two of these components on
/// different objects step through their waves independently of each other.
/// </summary>
[Serializable]
public class EnemysTypes : MonoBehaviour
{
    /// <summary>
    /// The pool that creates every enemy and boss, looked up once in Start. If the scene has no
    /// active GamePool it stays null, and the first spawn call in SpwinEnemys throws.
    /// </summary>
    private GamePool gamePool;
    /// <summary>
    /// Cached transform of this object. Only its position.x is read, truncated to an int on every
    /// spawn.
    /// </summary>
    private Transform thisTransform;
    /// <summary>
    /// The current level's wave: twenty entries, one per spawn. x is the id that chooses the switch
    /// branch. An id 1 entry, or one whose id has no case, is passed whole to SpawnZombies1; an id
    /// 2 entry passes its y as an int to SpawnZombies2; every other id uses x alone. Across all
    /// tables y runs from -1 to 5 and z from -1 to 1. The array is null until the first SpwinEnemys
    /// call with the counter at zero.
    /// </summary>
    private Vector3[] enemysTypes;
    /// <summary>
    /// Count of enemies already spawned in this wave, which is also the index of the next entry. It
    /// runs from 0 to 20: at 20 spawning stops, and at 0 the next call reloads the table.
    /// </summary>
    private int enemysIndex;
    /// <summary>
    /// Step in a cycle of horizontal offsets, between 0 and 3 after the first call. It starts at 1,
    /// so the very first cycle has only three steps. SetEnemysIndex leaves it alone, so the cycle
    /// carries on from one wave into the next.
    /// </summary>
    private int leftOrRight = 1;
    /// <summary>
    /// Six spawn lanes, indexed by the folded counter in SpwinEnemys; only y and z are read, and x
    /// is replaced by the computed position. Rows 0, 2 and 4 have positive z and y near 0.6, while
    /// rows 1, 3 and 5 have negative z and y near 0.4. Because of the fold, some neighbouring
    /// spawns share a side; counters 5 and 6, for example, use rows 5 and 1.
    /// </summary>
    private Vector3[] posVector3 = new Vector3[]
    {
        new Vector3(0, 0.6f, 1),new Vector3(0,0.38f,-1.3f),new Vector3(0,0.61f,1.2f),new Vector3(0,0.39f,-1.2f),new Vector3(0,0.62f,1.3f),new Vector3(0,0.4f,-1)
    };
    // Use this for initialization
    public virtual void Start()
    {
        // FindObjectOfType scans the scene for an active GamePool, and the result is kept so
        // spawning never searches again. The 'as' cast gives null rather than throwing when
        // nothing is found.
        gamePool = FindObjectOfType(typeof(GamePool)) as GamePool;
        // Caching the transform avoids a component lookup per spawn. The position itself is still
        // read fresh on every call, so moving this object moves every later spawn.
        thisTransform = transform;
    }

    //重置敌人数据
    public virtual void SetEnemysIndex()
    {
        // Only the counter is rewound. The next SpwinEnemys call sees zero and re-reads the level
        // from PlayerPrefs, so a level saved in between takes effect for the new wave. Calling
        // this mid-wave restarts the same level from its first entry, and leftOrRight keeps its
        // current step.
        enemysIndex = 0;
    }

    /// <summary>
    /// 生成怪物
    /// </summary>
    public virtual void SpwinEnemys()
    {
        // Every level table holds exactly twenty entries, so 20 is one past the last index.
        // Returning here turns further calls into no-ops, and the array is never read out of
        // range, until SetEnemysIndex sets the counter back to 0.
        if (enemysIndex == 20) return;
        // The table is loaded only at the start of a wave. The level read from PlayerPrefs
        // therefore stays fixed for all twenty spawns, even if the stored value changes during the
        // wave.
        if (enemysIndex == 0)
        {
            // If this were skipped on the very first call, enemysTypes would still be null and the
            // indexing below would throw.
            EnemayDate();
        }
        // Ids are whole numbers stored as floats, so the cast is exact; an entry of (4,-1,-1)
        // gives id 4.
        int id = (int)enemysTypes[enemysIndex].x;
        // The cast truncates toward zero, so x = 5.7 gives 5 and x = -5.7 gives -5. Every spawn x
        // is therefore an integer.
        int pos = (int)thisTransform.position.x;
        // Facing handed to ids 4 to 8. It becomes -1 only on the cycle step that subtracts from
        // the base x instead of adding to it.
        int dir = 1;
        // Offset cycle traced from the initial value 1: +14 (leftOrRight becomes 2), then +15
        // (becomes 3), then the else branch gives -10 with dir -1 and resets to 0. From then on,
        // each four calls give +13, +14, +15 and -10. With a base x of 5, the first spawns land at
        // 19, 20, -5 and 18.
        if (leftOrRight < 3)
        {
            // The offset grows by one per step: 13 at leftOrRight 0, 14 at 1 and 15 at 2.
            pos += 13 + leftOrRight;
            leftOrRight++;
        }
        else
        {
            // The else branch runs only when leftOrRight is exactly 3, so this always subtracts 13
            // - 3 = 10.
            pos -= 13 - leftOrRight;
            // Resetting to 0 rather than 1 makes every later cycle four steps long, starting at
            // +13.
            leftOrRight = 0;
            dir = -1;
        }
        // The counter is folded below into a lane index from 0 to 5, which fits the six rows of
        // posVector3.
        int z = enemysIndex;
        // The loop body is empty. While z exceeds 5 it is replaced by z % 5, which is always below
        // 5, so the loop runs at most once. Counters 0 to 5 keep their value, and 6 to 19 map to
        // 1,2,3,4,0,1,2,3,4,0,1,2,3,4. Lane 5 is therefore used only by the sixth spawn; counter
        // 13, for example, gives 13 % 5 = 3.
        for (; z > 5; z %= 5) { }
        // Each id maps to one GamePool call. Ids 1 to 8 spawn at the computed lane position, 11 to
        // 13 spawn bosses, and every other id falls to default.
        switch (id)
        {
            // Id 1 receives the entire table entry, so its y and z reach SpawnZombies1 unchanged;
            // slot 12 of level 1, for example, passes (1,-1,1).
            case 1:
                //生成1号怪物
                gamePool.SpawnZombies1(new Vector3(pos, posVector3[z].y, posVector3[z].z), enemysTypes[enemysIndex]);
                break;
            // Only the entry's y is forwarded, cast to int: (2,3,-1) passes 3 and (2,-1,-1) passes
            // -1. The entry's z does not reach this call.
            case 2:
                //生成2号怪物
                gamePool.SpawnZombies2(new Vector3(pos, posVector3[z].y, posVector3[z].z), (int)enemysTypes[enemysIndex].y);
                break;
            // Id 3 gets the position alone, without y, z or dir. An entry of (3,0,1), as in levels
            // 53 to 60, therefore spawns exactly like (3,-1,-1).
            case 3:
                //生成3号怪物
                gamePool.SpawnZombies3(new Vector3(pos, posVector3[z].y, posVector3[z].z));
                break;
			// Ids 4 to 8 take the lane position and the facing from the offset cycle. Their table
			// y and z do not change the call, so (4,3,-1) behaves like (4,-1,-1). Id 4 first
			// appears in level 3.
			case 4:
				//生成4号怪物
				gamePool.SpawnZombies4(new Vector3(pos,posVector3[z].y,posVector3[z].z),dir);
				break;
			// Id 5 first appears in level 45 and is in every table from 45 to 80 as well as the
			// default.
			case 5:
				//生成5号怪物
				gamePool.SpawnZombies5(new Vector3(pos,posVector3[z].y,posVector3[z].z),dir);
				break;
			// Id 6 first appears in level 21, once, in slot 13.
			case 6:
                //生成6号怪物
                gamePool.SpawnZombies6(new Vector3(pos, posVector3[z].y, posVector3[z].z), dir);
                break;
            // Id 7 first appears in level 23.
            case 7:
                //生成7号怪物
                gamePool.SpawnZombies7(new Vector3(pos, posVector3[z].y, posVector3[z].z), dir);
                break;
            // Id 8 first appears in level 41, where it fills eight of the twenty slots.
            case 8:
                //生成8号怪物
                gamePool.SpawnZombies8(new Vector3(pos, posVector3[z].y, posVector3[z].z), dir);
                break;
            // Boss ids ignore the lane table and the facing and spawn at height 0 and depth 1 at
            // the cycled x. Id 11 appears only in the last slot of levels 20 and 79.
            case 11:
                gamePool.SpawnBoss2(new Vector3(pos, 0, 1));
                break;
            // Id 12 closes levels 40 and 80.
            case 12:
                gamePool.SpawnBoss3(new Vector3(pos, 0, 1));
                break;
            // Id 13 closes level 60 only.
            case 13:
                gamePool.SpawnBoss4(new Vector3(pos, 0, 1));
                break;
            // Any id without a case, such as the -13 in the last slot of the default table, is
            // spawned like id 1 and receives its whole entry.
            default:
                gamePool.SpawnZombies1(new Vector3(pos, posVector3[z].y, posVector3[z].z), enemysTypes[enemysIndex]);
                break;
        }
        // The counter advances only after the spawn call, so the guard at the top sees 20 right
        // after the twentieth spawn. If a GamePool call throws, the counter does not move and the
        // same entry is tried again on the next call.
        enemysIndex++;
    }

    /// <summary>
    /// Replaces enemysTypes with a newly allocated twenty-entry array for the stored level, so a
    /// new wave never sees changes made to the previous wave's entries. SpwinEnemys calls it
    /// whenever the counter is zero. Being public and virtual, it can also be called or overridden
    /// elsewhere; it does not reset the counter itself.
    /// </summary>
    public virtual void EnemayDate()
    {
        // PlayerPrefs.GetInt returns 0 when the key has never been saved. Since 0 has no case, a
        // player with no stored level gets the default table.
        int dif = PlayerPrefs.GetInt("currenLevel");
        // Levels 1 to 80 each have their own table. Every other value, including 0 and negative
        // numbers, uses default.
        switch (dif)
        {
            // Level 1 uses only id 1. Most entries carry y and z of -1, but slots 3, 4 and 16 have
            // y 0, slot 15 has y 1 and slot 12 has z 1, and all of these pass through to
            // SpawnZombies1.
            case 1:
                enemysTypes = new Vector3[]{
                    
                    new Vector3(1,-1,-1),new Vector3(1,-1,-1),new Vector3(1,-1,-1),
                    
                    new Vector3(1,0,-1),new Vector3(1,0,-1),new Vector3(1,-1,-1),
                    
                    new Vector3(1,-1,-1),new Vector3(1,-1,-1),new Vector3(1,-1,-1),
                    
                    new Vector3(1,-1,-1),new Vector3(1,-1,-1),new Vector3(1,-1,-1),

                    new Vector3(1,-1,1),new Vector3(1,-1,-1),new Vector3(1,-1,-1),
                    
                    new Vector3(1,1,-1),new Vector3(1,0,-1),new Vector3(1,-1,-1),

                    new Vector3(1,-1,-1),new Vector3(1,-1,-1)
                };
                break;
            // Level 2 alternates id 1 in even slots and id 2 in odd slots, ten of each, with every
            // y at -1.
            case 2:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1),new Vector3(2,-1,-1),new Vector3(1,-1,-1),
                    new Vector3(2,-1,-1),new Vector3(1,-1,-1),new Vector3(2,-1,-1),
                    
                    new Vector3(1,-1,-1),new Vector3(2,-1,-1),new Vector3(1,-1,-1),

                    new Vector3(2,-1,-1),new Vector3(1,-1,-1),new Vector3(2,-1,-1),
                    
                    new Vector3(1,-1,-1),new Vector3(2,-1,-1),new Vector3(1,-1,-1),

                    new Vector3(2,-1,-1),new Vector3(1,-1,-1),new Vector3(2,-1,-1),
                    
                    new Vector3(1,-1,-1),new Vector3(2,-1,-1)
                };
                break;
            // From level 3 the order is 1,2,4 three times, then 1, then 1,2,4 three times, then 1,
            // giving eight id 1, six id 2 and six id 4. Levels 4 to 9 and 11 to 19 keep this id
            // order and vary only y and z; level 20 keeps it but ends with a boss.
            case 3:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1),new Vector3(2,-1,-1),new Vector3(4,-1,-1),
                    
                    new Vector3(1,-1,-1),new Vector3(2,-1,-1),new Vector3(4,-1,-1),
                    
                    new Vector3(1,-1,-1),new Vector3(2,-1,-1),new Vector3(4,-1,-1),

                    new Vector3(1,-1,-1),new Vector3(1,-1,-1),new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1),new Vector3(1,-1,-1),new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1),new Vector3(1,-1,-1),new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1),new Vector3(1,-1,-1)
                };
                break;
            // Level 4 is two identical halves of ten, and the id 1 entries in each half carry y
            // -1, 0, 1 and 2 in turn.
            case 4:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1),
                    
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(1,1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1)
                };
                break;
            // Level 5 raises id 1's y to 3 in slots 10, 13, 16 and 19.
            case 5:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,3,-1), new Vector3(2,-1,-1),
                    new Vector3(4,-1,-1), new Vector3(1,3,-1), new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,3,-1)
                };
                break;
            // Level 6 matches level 5 except in slots 13, 16 and 19, whose y is 4.
            case 6:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,-1,-1),

                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,-1,-1),
                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1),new Vector3(1,4,-1)
                };
                break;
            // Level 7 differs from level 6 only in slots 16 and 19, where id 1's y becomes 5.
            case 7:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,-1,-1),
                    new Vector3(4,-1,-1), new Vector3(1,5,-1), new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,5,-1)
                };
                break;
            // Level 8 is level 7 with y values added to the id 2 entries: 0 in slots 4 and 14, 1
            // in slots 7 and 17, while slots 1 and 11 keep -1.
            case 8:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1),  new Vector3(2,0,-1),  new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,0,-1),
                    new Vector3(4,-1,-1), new Vector3(1,5,-1), new Vector3(2,1,-1),

                    new Vector3(4,-1,-1), new Vector3(1,5,-1)
                };
                break;
            // Level 9 sets the id 2 y in slots 11, 14 and 17 to 3, and the rest matches level 8.
            case 9:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1), new Vector3(2,0,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,3,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,3,-1),
                    new Vector3(4,-1,-1), new Vector3(1,5,-1), new Vector3(2,3,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,5,-1)
                };
                break;
            // Level 10 opens with four id 1 entries, the fourth with z 1, giving ten id 1, five id
            // 2 and five id 4. The id 2 y in slots 11, 14 and 17 is 4.
            case 10:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(1,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(1,0,1), new Vector3(2,0,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,4,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,4,-1),
                    new Vector3(4,-1,-1), new Vector3(1,5,-1), new Vector3(2,4,-1),
                    
                    new Vector3(4,-1,-1),new Vector3(1,5,-1)
                };
                break;
            // Level 11 returns to the level 3 order. z is 0 in slot 1, an id 2 entry, so that
            // value never reaches a spawn call, and in slot 16, an id 1 entry, so it is passed
            // through. Id 2's y reaches 5 in slots 11, 14 and 17.
            case 11:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,0), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1), new Vector3(2,0,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,5,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,5,-1),
                    new Vector3(4,-1,-1), new Vector3(1,5,0), new Vector3(2,5,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,5,-1)
                };
                break;
            // Level 12 puts z 0 on slot 3 (id 1) and on the id 2 entries in slots 14 and 17, whose
            // y are 4 and 5.
            case 12:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,0,0), new Vector3(2,0,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,3,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,4,0),
                    new Vector3(4,-1,-1), new Vector3(1,5,-1), new Vector3(2,5,0),
                    
                    new Vector3(4,-1,-1), new Vector3(1,5,-1)
                };
                break;
            // Level 13 opens with id 1 at y 0 in slots 0 and 3 and id 2 at y 0 in slots 1 and 4.
            case 13:
                enemysTypes = new Vector3[]{
                    new Vector3(1,0,-1), new Vector3(2,0,0), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1), new Vector3(2,0,0), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,1,0), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,3,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,4,-1),
                    new Vector3(4,-1,-1), new Vector3(1,5,0), new Vector3(2,5,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,5,-1)
                };
                break;
            // In level 14, slot 10 drops back to y 1 after slot 9's y 2, and ids 1 and 2 in slots
            // 13 to 19 carry y 4 or 5.
            case 14:
                enemysTypes = new Vector3[]{
                    new Vector3(1,1,-1), new Vector3(2,1,0), new Vector3(4,-1,-1),
                    new Vector3(1,0,0), new Vector3(2,0,0), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,0), new Vector3(2,1,0), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,1,-1), new Vector3(2,1,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,4,-1),
                    new Vector3(4,-1,-1), new Vector3(1,5,-1), new Vector3(2,5,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,5,-1)
                };
                break;
            // Level 15 starts ids 1 and 2 at y 2 and gives slots 9 to 11 y 2 as well.
            case 15:
                enemysTypes = new Vector3[]{
                    new Vector3(1,2,-1), new Vector3(2,2,0), new Vector3(4,-1,-1),
                    new Vector3(1,0,0), new Vector3(2,0,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,1,0), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,2,-1), new Vector3(2,2,0),
                    
                    new Vector3(4,-1,-1), new Vector3(1,4,0), new Vector3(2,4,-1),
                    new Vector3(4,-1,-1), new Vector3(1,5,-1), new Vector3(2,5,0),
                    
                    new Vector3(4,-1,-1), new Vector3(1,5,-1)
                };
                break;
            // Level 16, like level 4, is two identical halves of ten slots each.
            case 16:
                enemysTypes = new Vector3[]{
                    new Vector3(1,3,0), new Vector3(2,3,0), new Vector3(4,-1,-1),
                    new Vector3(1,-1,0), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,-1,-1), new Vector3(1,3,0), new Vector3(2,3,0),
                    
                    new Vector3(4,-1,-1), new Vector3(1,-1,0), new Vector3(2,-1,-1),
                    new Vector3(4,-1,-1), new Vector3(1,1,-1), new Vector3(2,-1,-1),
                    
                    new Vector3(4,-1,-1),new Vector3(1,-1,-1)
                };
                break;
            // Level 17 is also two identical halves, opening each half with ids 1 and 2 at y 4 and
            // z 0.
            case 17:
                enemysTypes = new Vector3[]{
                    new Vector3(1,4,0), new Vector3(2,4,0), new Vector3(4,-1,-1),
                    new Vector3(1,-1,-1), new Vector3(2,1,0), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,1,-1), new Vector3(1,4,0), new Vector3(2,4,0),
                    
                    new Vector3(4,-1,-1), new Vector3(1,-1,-1), new Vector3(2,1,0),
                    new Vector3(4,-1,-1), new Vector3(1,1,-1), new Vector3(2,1,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,1,-1)
                };
                break;
            // Level 18 is nearly two equal halves; they differ only in slot 11, where id 2 has y 4
            // against slot 1's 5.
            case 18:
                enemysTypes = new Vector3[]{
                    new Vector3(1,5,-1), new Vector3(2,5,-1), new Vector3(4,-1,-1),
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,1,-1), new Vector3(1,5,-1), new Vector3(2,4,-1),
                    
                    new Vector3(4,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),
                    new Vector3(4,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),

                    new Vector3(4,-1,-1), new Vector3(1,1,-1)
                };
                break;
            // Level 19 holds the same entries as level 7.
            case 19:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,0,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,1,-1), new Vector3(2,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(1,2,-1), new Vector3(1,3,-1), new Vector3(2,-1,-1),

                    new Vector3(4,-1,-1), new Vector3(1,4,-1), new Vector3(2,-1,-1),
                    new Vector3(4,-1,-1), new Vector3(1,5,-1), new Vector3(2,-1,-1),

                    new Vector3(4,-1,-1), new Vector3(1,5,-1)
                };
                break;
            // Level 20 gives ten of its thirteen id 1 and id 2 entries z 0 and ends with id 11, so
            // its last spawn is a boss at (x, 0, 1).
            case 20:
                enemysTypes = new Vector3[]{
                    new Vector3(1,0,0), new Vector3(2,-1,0), new Vector3(4,-1,-1),
                    new Vector3(1,1,0), new Vector3(2,0,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(1,2,0), new Vector3(2,1,0), new Vector3(4,-1,-1),
                    new Vector3(1,3,-1), new Vector3(1,4,0), new Vector3(2,2,0),

                    new Vector3(4,-1,-1), new Vector3(1,5,0), new Vector3(2,3,-1),
                    new Vector3(4,-1,-1), new Vector3(1,1,0), new Vector3(2,4,0),

                    new Vector3(4,-1,-1),new Vector3(11,-1,-1)
                };
                break;
            // Level 21 changes the order and brings in id 3 in slots 0, 4, 8, 12 and 17, plus a
            // single id 6 in slot 13. The counts are eight id 1, five id 2, five id 3, one id 4
            // and one id 6.
            case 21:
                enemysTypes = new Vector3[]{
                    new Vector3(3,-1,-1), new Vector3(1,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(1,0,-1), new Vector3(3,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(1,2,-1), new Vector3(2,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(1,3,-1), new Vector3(1,4,-1), new Vector3(4,-1,-1),

                    new Vector3(3,-1,-1), new Vector3(6,-1,-1), new Vector3(2,5,-1),
                    new Vector3(1,5,-1), new Vector3(2,-1,-1), new Vector3(3,-1,-1),

                    new Vector3(2,2,-1), new Vector3(2,3,-1)
                };
                break;
            // Level 22 is level 21 with every id 3 replaced by id 6, giving six id 6.
            case 22:
                enemysTypes = new Vector3[]{
                    new Vector3(6,-1,-1), new Vector3(1,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(1,0,-1), new Vector3(6,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(1,2,-1), new Vector3(2,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(1,3,-1), new Vector3(1,4,-1), new Vector3(4,-1,-1),

                    new Vector3(6,-1,-1), new Vector3(6,-1,-1), new Vector3(2,5,-1),
                    new Vector3(1,5,-1), new Vector3(2,-1,-1), new Vector3(6,-1,-1),

                    new Vector3(2,2,-1), new Vector3(2,3,-1)
                };
                break;
            // Level 23 turns those id 6 slots into id 7, except slot 12, which keeps id 6; id 7
            // therefore takes slots 0, 4, 8, 13 and 17.
            case 23:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(1,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(1,0,-1), new Vector3(7,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(1,2,-1), new Vector3(2,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(1,3,-1), new Vector3(1,4,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(2,5,-1),
                    new Vector3(1,5,-1), new Vector3(2,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(2,2,-1), new Vector3(2,3,-1)
                };
                break;
            // Level 24 is level 23 with id 3 in slots 1, 3, 8 and 19.
            case 24:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(7,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(1,2,-1), new Vector3(2,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(1,3,-1), new Vector3(1,4,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(2,5,-1),
                    new Vector3(1,5,-1), new Vector3(2,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(2,2,-1), new Vector3(3,-1,-1)
                };
                break;
            // Level 25 is level 24 with slots 2, 7, 9 and 10 changed to ids 6, 7, 3 and 6. The
            // last two keep y values of 3 and 4, which their ids do not forward.
            case 25:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(7,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(1,2,-1), new Vector3(7,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(3,3,-1), new Vector3(6,4,-1), new Vector3(4,-1,-1),

                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(2,5,-1),
                    new Vector3(1,5,-1), new Vector3(2,-1,-1), new Vector3(7,-1,-1),

                    new Vector3(2,2,-1), new Vector3(3,-1,-1)
                };
                break;
            // Identical to level 25 except slot 19, which is id 7 instead of id 3.
            case 26:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(7,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(1,2,-1), new Vector3(7,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(3,3,-1), new Vector3(6,4,-1), new Vector3(4,-1,-1),

                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(2,5,-1),
                    new Vector3(1,5,-1), new Vector3(2,-1,-1), new Vector3(7,-1,-1),

                    new Vector3(2,2,-1), new Vector3(7,-1,-1)
                };
                break;
            // Level 26 with slot 3 now id 7 (y 0) and slot 6 now id 3.
            case 27:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(7,0,-1), new Vector3(7,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(7,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(3,3,-1), new Vector3(6,4,-1), new Vector3(4,-1,-1),

                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(2,5,-1),
                    new Vector3(1,5,-1), new Vector3(2,-1,-1), new Vector3(7,-1,-1),

                    new Vector3(2,2,-1), new Vector3(7,-1,-1)
                };
                break;
            // Level 27 with slot 14 now id 3 and slot 16 now id 6.
            case 28:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(7,0,-1), new Vector3(7,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(7,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(3,3,-1), new Vector3(6,4,-1), new Vector3(4,-1,-1),

                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(3,5,-1),
                    new Vector3(1,5,-1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),

                    new Vector3(2,2,-1), new Vector3(7,-1,-1)
                };
                break;
            // Level 27 with slot 15 now id 3 and slot 18 now id 6.
            case 29:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(7,0,-1), new Vector3(7,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(7,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(3,3,-1), new Vector3(6,4,-1), new Vector3(4,-1,-1),

                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(2,5,-1),
                    new Vector3(3,-1,-1), new Vector3(2,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1)
                };
                break;
            // Level 29 with slots 4, 11 and 16 turned into id 2 (y 5, z 1), id 1 (y 1, z 1) and id
            // 2 (y 1, z 1).
            case 30:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(7,0,-1), new Vector3(2,5,1), new Vector3(1,1,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(7,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(3,3,-1), new Vector3(6,4,-1), new Vector3(1,1,1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(2,5,-1),
                    new Vector3(3,-1,-1), new Vector3(2,1,1), new Vector3(7,-1,-1),

                    new Vector3(6,-1,-1),new Vector3(7,-1,-1)
                };
                break;
            // Level 30 with new y and z: slot 4 is id 2 y 4, slot 5 is id 1 y 2 z 1, slot 11 is id
            // 1 y 2, slot 14 is id 2 y 4 and slot 16 is id 2 y 2.
            case 31:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(7,0,-1), new Vector3(2,4,1), new Vector3(1,2,1),
                    
                    new Vector3(3,-1,-1), new Vector3(7,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(3,3,-1), new Vector3(6,4,-1), new Vector3(1,2,1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(2,4,-1),
                    new Vector3(3,-1,-1), new Vector3(2,2,1), new Vector3(7,-1,-1),
                    
                    new Vector3(6,-1,-1),new Vector3(7,-1,-1)
                };
                break;
            // Level 32 ends with id 4 and puts id 4 back in slot 11. Slots 4, 5 and 16 are id 1,
            // id 2 and id 2, all at y 3 and z 1, and slot 14 is id 1 at y 5.
            case 32:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(7,0,-1), new Vector3(1,3,1), new Vector3(2,3,1),
                    
                    new Vector3(3,-1,-1), new Vector3(7,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(3,3,-1), new Vector3(6,4,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(1,5,-1),
                    new Vector3(3,-1,-1), new Vector3(2,3,1), new Vector3(7,-1,-1),

                    new Vector3(6,-1,-1),new Vector3(4,-1,-1)
                };
                break;
            // Level 33 reshuffles the ids. Id 3 takes slots 1, 3, 6, 8, 10 and 15; id 6 takes 2,
            // 7, 12 and 18; id 7 takes 0, 9, 13 and 17; id 4 takes 11 and 19. Ids 1 and 2 appear
            // only in slots 4, 5, 14 and 16.
            case 33:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(1,4,1), new Vector3(2,4,1),
                    
                    new Vector3(3,-1,-1), new Vector3(6,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(2,4,1), new Vector3(7,-1,-1),

                    new Vector3(6,-1,-1),new Vector3(4,-1,-1)
                };
                break;
            // Same ids as level 33, with y 5 on slots 4, 5 and 16 and y 0 on slot 14.
            case 34:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(1,5,1), new Vector3(2,5,1),
                    
                    new Vector3(3,-1,-1), new Vector3(6,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(1,0,-1),
                    new Vector3(3,-1,-1), new Vector3(2,5,1), new Vector3(7,-1,-1),

                    new Vector3(6,-1,-1),new Vector3(4,-1,-1)
                };
                break;
            // Same ids again. Slots 4 and 5 drop to y -1, slot 14 is y 1 z 1 and slot 16 is y 0 z
            // 1.
            case 35:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(6,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(1,1,1),
                    new Vector3(3,-1,-1), new Vector3(2,0,1), new Vector3(7,-1,-1),
                    
                    new Vector3(6,-1,-1),new Vector3(4,-1,-1)
                };
                break;
            // Level 36 starts with id 4 and then id 7 in slots 0 and 1, and otherwise keeps level
            // 35's ids.
            case 36:
                enemysTypes = new Vector3[]{
                    new Vector3(4,-1,-1), new Vector3(7,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(1,0,-1), new Vector3(2,0,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(6,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(1,2,1),
                    new Vector3(3,-1,-1), new Vector3(2,0,1), new Vector3(7,-1,-1),

                    new Vector3(6,-1,-1),new Vector3(4,-1,-1)
                };
                break;
            // Level 37 has id 7 and then id 4 in slots 0 and 1, and gives the id 4 entries in
            // slots 11 and 19 y values of 0 and 2.
            case 37:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(4,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(1,0,-1), new Vector3(2,0,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(6,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(4,0,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(1,2,1),
                    new Vector3(3,-1,-1), new Vector3(2,0,1), new Vector3(7,-1,-1),
                    
                    new Vector3(6,-1,-1),new Vector3(4,2,-1)
                };
                break;
            // Level 38 puts id 3 back in slot 1, and its id 4 entries in slots 11 and 19 carry y 1
            // and 3.
            case 38:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(1,0,-1), new Vector3(2,0,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(6,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(4,1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(1,2,1),
                    new Vector3(3,-1,-1), new Vector3(2,1,1), new Vector3(7,-1,-1),

                    new Vector3(6,-1,-1),new Vector3(4,3,-1)
                };
                break;
            // Same entries as level 38.
            case 39:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(1,0,-1), new Vector3(2,0,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(6,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(4,1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(1,2,1),
                    new Vector3(3,-1,-1), new Vector3(2,1,1), new Vector3(7,-1,-1),

                    new Vector3(6,-1,-1),new Vector3(4,3,-1)
                };
                break;
            // Level 40 turns slot 5 into id 4 and slot 11 into id 1, and ends with id 12, so its
            // last spawn is a boss.
            case 40:
                enemysTypes = new Vector3[]{
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(1,0,-1), new Vector3(4,0,-1),
                    
                    new Vector3(3,-1,-1), new Vector3(6,-1,-1), new Vector3(3,-1,-1),
                    new Vector3(7,-1,-1), new Vector3(3,-1,-1), new Vector3(1,1,-1),
                    
                    new Vector3(6,-1,-1), new Vector3(7,-1,-1), new Vector3(1,2,1),
                    new Vector3(3,-1,-1), new Vector3(2,1,1), new Vector3(7,-1,-1),

                    new Vector3(6,-1,-1),new Vector3(12,-1,-1)
                };
                break;
            // Level 41 places id 8 in slots 0, 3, 6, 9, 10, 13, 16 and 19 and fills the remaining
            // slots with ids 1, 2, 4, 3, 6 and 7 in that order, twice.
            case 41:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(3,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),

                    new Vector3(2,-1,-1), new Vector3(8,-1,-1), new Vector3(4,-1,-1),
                    new Vector3(3,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Level 41 with y 0 on the id 1, 2 and 4 entries; levels 43 and 44 repeat it with y 1
            // and y 2.
            case 42:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(1,0,-1), new Vector3(2,0,-1),
                    new Vector3(8,-1,-1), new Vector3(4,0,-1), new Vector3(3,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(1,0,-1),

                    new Vector3(2,0,-1), new Vector3(8,-1,-1), new Vector3(4,0,-1),
                    new Vector3(3,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),

                    new Vector3(7,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            case 43:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(1,1,-1), new Vector3(2,1,-1),
                    new Vector3(8,-1,-1), new Vector3(4,1,-1), new Vector3(3,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(1,1,-1),

                    new Vector3(2,1,-1), new Vector3(8,-1,-1), new Vector3(4,1,-1),
                    new Vector3(3,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),

                    new Vector3(7,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            case 44:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(1,2,-1), new Vector3(2,2,-1),
                    new Vector3(8,-1,-1), new Vector3(4,2,-1), new Vector3(3,-1,-1),
                      
                    new Vector3(8,-1,-1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(1,2,-1),

                    new Vector3(2,2,-1), new Vector3(8,-1,-1), new Vector3(4,2,-1),
                    new Vector3(3,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),

                    new Vector3(7,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Level 45 puts id 5 in slots 1, 5, 8, 11, 15 and 18. Id 8 keeps its level 41 slots,
            // and ids 2, 4 and 6 fill the other six.
            case 45:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(2,2,-1),
                    new Vector3(8,-1,-1), new Vector3(4,2,-1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(6,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(2,2,-1), new Vector3(8,-1,-1), new Vector3(4,2,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Level 45 with y 3 on its id 2 and id 4 entries.
            case 46:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(2,3,-1),
                    new Vector3(8,-1,-1), new Vector3(4,3,-1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(6,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(2,3,-1), new Vector3(8,-1,-1), new Vector3(4,3,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),

                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Level 46 with slot 2 at y 4 and slot 12 at y 5.
            case 47:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(2,4,-1),
                    new Vector3(8,-1,-1), new Vector3(4,3,-1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(6,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(2,5,-1), new Vector3(8,-1,-1), new Vector3(4,3,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Slots 7 and 17 become id 1 in place of id 6, and the id 2 entries in slots 2 and 12
            // carry y 1 and 2.
            case 48:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(2,1,-1),
                    new Vector3(8,-1,-1), new Vector3(4,3,-1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(2,2,-1), new Vector3(8,-1,-1), new Vector3(4,3,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Slot 2 becomes id 1, slot 7 id 2 and slot 12 id 3.
            case 49:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,1,-1),
                    new Vector3(8,-1,-1), new Vector3(4,3,-1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(2,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,2,-1), new Vector3(8,-1,-1), new Vector3(4,3,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Level 50 fills the slots not held by ids 5 and 8, which are slots 2, 4, 7, 12, 14
            // and 17, with ids 1, 2, 4, 3, 6 and 7 in that order.
            case 50:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,1,-1),
                    new Vector3(8,-1,-1), new Vector3(2,3,-1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Level 50 with z 1 on slots 2 and 4.
            case 51:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,1,1),
                    new Vector3(8,-1,-1), new Vector3(2,3,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Slots 2 and 4 rise to y 2 and y 4.
            case 52:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,2,1),
                    new Vector3(8,-1,-1), new Vector3(2,4,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,-1,-1), new Vector3(8,-1,-1), new Vector3(6,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Slot 12 keeps id 3 but now holds (3,0,1), and slot 14 becomes id 1 in place of id 6.
            case 53:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,3,1),
                    new Vector3(8,-1,-1), new Vector3(2,5,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,0,1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Levels 54 to 59 keep level 53's ids. Across those levels, slot 2's y cycles through
            // 4, 5, 0, 1, 2, 3 and slot 4's through 0, 1, 2, 3, 4, 5.
            case 54:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,4,1),
                    new Vector3(8,-1,-1), new Vector3(2,0,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,0,1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            case 55:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,5,1),
                    new Vector3(8,-1,-1), new Vector3(2,1,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,0,1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            case 56:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,0,1),
                    new Vector3(8,-1,-1), new Vector3(2,2,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,0,1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            case 57:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,1,1),
                    new Vector3(8,-1,-1), new Vector3(2,3,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,0,1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            case 58:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,2,1),
                    new Vector3(8,-1,-1), new Vector3(2,4,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,0,1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Same entries as level 53.
            case 59:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,3,1),
                    new Vector3(8,-1,-1), new Vector3(2,5,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,0,1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(8,-1,-1)
                };
                break;
            // Level 54's entries with z 1 on slot 8 and a final id 13 boss.
            case 60:
                enemysTypes = new Vector3[]{
                    new Vector3(8,-1,-1), new Vector3(5,-1,-1), new Vector3(1,4,1),
                    new Vector3(8,-1,-1), new Vector3(2,0,1), new Vector3(5,-1,-1),
                    
                    new Vector3(8,-1,-1), new Vector3(4,-1,-1), new Vector3(5,-1,1),
                    new Vector3(8,-1,-1), new Vector3(8,-1,-1), new Vector3(5,-1,-1),

                    new Vector3(3,0,1), new Vector3(8,-1,-1), new Vector3(1,-1,-1),
                    new Vector3(5,-1,-1), new Vector3(8,-1,-1), new Vector3(7,-1,-1),
                    
                    new Vector3(5,-1,-1),new Vector3(13,-1,-1)
                };
                break;
            // From level 61 the order is ids 1 to 8, again 1 to 8, then 1, 2, 1, 2, giving four id
            // 1, four id 2 and two of each other id. Levels 62 to 80 and the default keep this
            // order except in slot 19 of levels 79, 80 and the default. Level 61 also puts z 1 on
            // slots 2, 4, 8 and 12.
            case 61:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,-1,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,-1,-1), new Vector3(1,1,1),
                    new Vector3(2,-1,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),

                    new Vector3(1,-1,-1),new Vector3(2,-1,-1)
                };
                break;
            // Level 62 adds y 0 to the id 1 and id 2 entries in slots 0, 8, 9, 18 and 19.
            case 62:
                enemysTypes = new Vector3[]{
                    new Vector3(1,0,-1), new Vector3(2,-1,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,-1,-1), new Vector3(1,0,1),
                    new Vector3(2,0,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),

                    new Vector3(1,0,-1),new Vector3(2,0,-1)
                };
                break;
            // Y 1 in the same places, plus slot 1.
            case 63:
                enemysTypes = new Vector3[]{
                    new Vector3(1,1,-1), new Vector3(2,1,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,-1,-1), new Vector3(1,1,1),
                    new Vector3(2,1,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),

                    new Vector3(1,1,-1),new Vector3(2,1,-1)
                };
                break;
            // Levels 64 to 67 raise those y values by one per level, with slot 1 staying one
            // behind the others.
            case 64:
                enemysTypes = new Vector3[]{
                    new Vector3(1,2,-1), new Vector3(2,1,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,-1,-1), new Vector3(1,2,1),
                    new Vector3(2,2,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),

                    new Vector3(1,2,-1),new Vector3(2,2,-1)
                };
                break;
            case 65:
                enemysTypes = new Vector3[]{
                    new Vector3(1,3,-1), new Vector3(2,2,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,-1,-1), new Vector3(1,3,1),
                    new Vector3(2,3,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),

                    new Vector3(1,3,-1),new Vector3(2,3,-1)
                };
                break;
            case 66:
                enemysTypes = new Vector3[]{
                    new Vector3(1,4,-1), new Vector3(2,3,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,-1,-1), new Vector3(1,4,1),
                    new Vector3(2,4,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),

                    new Vector3(1,4,-1),new Vector3(2,4,-1)
                };
                break;
            case 67:
                enemysTypes = new Vector3[]{
                    new Vector3(1,5,-1), new Vector3(2,4,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,-1,-1), new Vector3(1,5,1),
                    new Vector3(2,5,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,-1,-1),

                    new Vector3(1,5,-1),new Vector3(2,5,-1)
                };
                break;
            // Level 68 gives slot 1 y 5 and slot 7, an id 8 entry, y 0; that slot 7 entry then
            // stays the same through level 80 and the default. Slots 9, 17 and 19 carry y 0.
            case 68:
                enemysTypes = new Vector3[]{
                    new Vector3(1,-1,-1), new Vector3(2,5,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,1,1),
                    new Vector3(2,0,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,0,-1),

                    new Vector3(1,-1,-1),new Vector3(2,0,-1)
                };
                break;
            // Levels 69 to 73 raise the id 1 and id 2 y values by one per level. Slots 0, 8, 17
            // and 18 share a value running from 0 to 4, slots 1 and 16 sit one below it, and slots
            // 9 and 19 one above.
            case 69:
                enemysTypes = new Vector3[]{
                    new Vector3(1,0,-1), new Vector3(2,-1,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,0,1),
                    new Vector3(2,1,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,0,-1),

                    new Vector3(1,0,-1),new Vector3(2,1,-1)
                };
                break;
            case 70:
                enemysTypes = new Vector3[]{
                    new Vector3(1,1,-1), new Vector3(2,0,-1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,1,1),
                    new Vector3(2,2,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,0,-1), new Vector3(2,1,-1),

                    new Vector3(1,1,-1),new Vector3(2,2,-1)
                };
                break;
            // From level 71 through 80, slot 1 has z 1, and so does slot 0 except in level 75.
            case 71:
                enemysTypes = new Vector3[]{
                    new Vector3(1,2,1), new Vector3(2,1,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,2,1),
                    new Vector3(2,3,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,1,-1), new Vector3(2,2,-1),

                    new Vector3(1,2,-1),new Vector3(2,3,-1)
                };
                break;
            case 72:
                enemysTypes = new Vector3[]{
                    new Vector3(1,3,1), new Vector3(2,2,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,3,1),
                    new Vector3(2,4,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,2,-1), new Vector3(2,3,-1),

                    new Vector3(1,3,-1),new Vector3(2,4,-1)
                };
                break;
            case 73:
                enemysTypes = new Vector3[]{
                    new Vector3(1,4,1), new Vector3(2,3,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,4,1),
                    new Vector3(2,5,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,3,-1), new Vector3(2,4,-1),

                    new Vector3(1,4,-1),new Vector3(2,5,-1)
                };
                break;
            // Level 74 sends slots 9 and 19 back to id 2 at y -1 and sets slot 18 to y 3.
            case 74:
                enemysTypes = new Vector3[]{
                    new Vector3(1,5,1), new Vector3(2,4,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,5,1),
                    new Vector3(2,-1,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,4,-1), new Vector3(2,5,-1),

                    new Vector3(1,3,-1),new Vector3(2,-1,-1)
                };
                break;
            // Levels 75 to 78 keep the same ids and move these y values around within the -1 to 5
            // range.
            case 75:
                enemysTypes = new Vector3[]{
                    new Vector3(1,1,-1), new Vector3(2,5,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,-1,1),
                    new Vector3(2,0,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,5,-1), new Vector3(2,-1,-1),

                    new Vector3(1,4,-1),new Vector3(2,0,-1)
                };
                break;
            case 76:
                enemysTypes = new Vector3[]{
                    new Vector3(1,0,1), new Vector3(2,-1,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,0,1),
                    new Vector3(2,1,-1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,-1,-1), new Vector3(2,0,-1),

                    new Vector3(1,5,-1),new Vector3(2,1,-1)
                };
                break;
            case 77:
                enemysTypes = new Vector3[]{
                    new Vector3(1,1,1), new Vector3(2,0,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,1,-1),
                    new Vector3(2,2,1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,0,-1), new Vector3(2,1,-1),

                    new Vector3(1,-1,-1),new Vector3(2,2,-1)
                };
                break;
            case 78:
                enemysTypes = new Vector3[]{
                    new Vector3(1,2,1), new Vector3(2,1,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,2,-1),
                    new Vector3(2,3,1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,1,-1), new Vector3(2,2,-1),

                    new Vector3(1,-1,-1),new Vector3(2,3,-1)
                };
                break;
            // Level 79 ends with id 11, the same boss call as level 20.
            case 79:
                enemysTypes = new Vector3[]{
                    new Vector3(1,3,1), new Vector3(2,2,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,3,-1),
                    new Vector3(2,4,1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,2,-1), new Vector3(2,3,-1),

                    new Vector3(1,0,-1),new Vector3(11,-1,-1)
                };
                break;
            // Level 80 ends with id 12, the boss call that also closes level 40.
            case 80:
                enemysTypes = new Vector3[]{
                    new Vector3(1,4,1), new Vector3(2,3,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,4,-1),
                    new Vector3(2,5,1), new Vector3(3,-1,-1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,3,-1), new Vector3(2,4,-1),

                    new Vector3(1,1,-1),new Vector3(12,-1,-1)
                };
                break;
            // Used for 0, negative levels and levels above 80. It follows the level 61 order,
            // gives slot 10 z 1, and ends with id -13. No case matches -13, so the last spawn goes
            // through SpawnZombies1 with the full entry.
            default:
                enemysTypes = new Vector3[]{
                    new Vector3(1,5,1), new Vector3(2,4,1), new Vector3(3,-1,1),
                    new Vector3(4,-1,-1), new Vector3(5,-1,1), new Vector3(6,-1,-1),
                    
                    new Vector3(7,-1,-1), new Vector3(8,0,-1), new Vector3(1,5,1),
                    new Vector3(2,1,1), new Vector3(3,-1,1), new Vector3(4,-1,-1),

                    new Vector3(5,-1,1), new Vector3(6,-1,-1), new Vector3(7,-1,-1),
                    new Vector3(8,-1,-1), new Vector3(1,4,-1), new Vector3(2,5,-1),

                    new Vector3(1,2,1),new Vector3(-13,-1,-1)
                };
                break;
        }
    }
}
