/*
 * Drives the main menu and the level-select panel: Awake reads progress from PlayerPrefs, Start
 * brings the main menu in after two seconds, and the panel methods swap the two screens. The level
 * grid shows 20 buttons at a time. currenClickMinLevel holds the first level of the visible band;
 * Awake and the four band tab handlers set it, and every grid refresh and level pick is offset
 * from it. actionPending makes repeated presses during a half-second delay start no second
 * coroutine. The chosen level is written back to PlayerPrefs only when LoadLevels starts the level
 * scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Menu : MonoBehaviour
{
	/// <summary>
	/// Set when a delayed action starts. OnEnable clears it, and so do the coroutines that leave
	/// the menu open; LoadLevels leaves it set because the scene is about to change.
	/// </summary>
	private bool actionPending;

	public UIBistateInteractivePanel mainMenu;

	public UIBistateInteractivePanel levelPlan;

	/// <summary>
	/// First level number of the 20-level band shown in the grid: 1, 21, 41 or 61. The constructor
	/// sets 1, and Awake keeps that value for a saved level above 80.
	/// </summary>
	private int currenClickMinLevel;

	/// <summary>
	/// Level picked in the grid, counted from 1; LoadLevels saves it to PlayerPrefs.
	/// </summary>
	private int currenLevel;

	/// <summary>
	/// Highest completed level from PlayerPrefs; every level up to completeLevel + 1 is playable.
	/// </summary>
	private int completeLevel;

	public UIRadioBtn levesWarehouse;

	public UIRadioBtn levesStreet;

	public UIRadioBtn levesCemetery;

	public UIRadioBtn levesBeach;

	/// <summary>
	/// Twenty grid buttons, indexed by slot 0 to 19 within the current band; lvsXing holds the
	/// matching progress bars at the same indices.
	/// </summary>
	public UIRadioBtn[] lvs;

	public UIProgressBar[] lvsXing;

	public AudioSource switchSound;

	public AudioSource clickSound;

	public SpriteText score;

	/// <summary>
	/// Makes SetLevelsState build the score text only once for this component's lifetime.
	/// </summary>
	private bool outputScore;

	public Menu()
	{
		currenClickMinLevel = 1;
	}

	public virtual IEnumerator Start()
	{
		// WaitForSeconds runs on scaled time, so a time scale left at 0 would stall the delay
		// below forever.
		if (Time.timeScale == 0)
		{
			Time.timeScale += 1;
		}
		yield return new WaitForSeconds(2f);
		mainMenu.StartTransition(UIPanelManager.SHOW_MODE.BringInForward);
		switchSound.Play();
	}

	public virtual void OnEnable()
	{
		actionPending = false;
	}

	public virtual void Awake()
	{
		// On first launch, store default volumes; the flag stops later launches from overwriting
		// the player's settings.
		if (PlayerPrefs.GetInt("firstStart") == 0)
		{
			PlayerPrefs.SetFloat("musicVolume", 0.5f);
			PlayerPrefs.SetFloat("effectsVolume", 1f);
			PlayerPrefs.SetInt("firstStart", 1);
		}
		currenLevel = PlayerPrefs.GetInt("currenLevel");
		completeLevel = PlayerPrefs.GetInt("completeLevel");
		// With no completed level, the saved level is forced to 1 and the grenade count to 3, on
		// every launch until a level is completed.
		if (completeLevel == 0)
		{
			PlayerPrefs.SetInt("currenLevel", 1);
			currenLevel = 1;
			PlayerPrefs.SetInt("grenadeWeapons", 3);
		}
		// Choose the band that holds the saved level; for example, 47 gives 41.
		if (currenLevel <= 20)
		{
			currenClickMinLevel = 1;
		}
		else if (currenLevel > 20 && currenLevel <= 40)
		{
			currenClickMinLevel = 21;
		}
		else if (currenLevel > 40 && currenLevel <= 60)
		{
			currenClickMinLevel = 41;
		}
		else if (currenLevel > 60 && currenLevel <= 80)
		{
			currenClickMinLevel = 61;
		}
	}

	public virtual void ShowLeaderboard()
	{
	}

	/// <summary>
	/// Reverse of ShowSelectLevel: the main menu comes in and the level panel goes out.
	/// </summary>
	public virtual void Back()
	{
		mainMenu.StartTransition(UIPanelManager.SHOW_MODE.BringInForward);
		levelPlan.StartTransition(UIPanelManager.SHOW_MODE.DismissForward);
		switchSound.Play();
	}

	public virtual void LoadLevels()
	{
		if (!actionPending)
		{
			// Persist the pick before the scene at build index 2 loads; the flag stays set, so
			// further presses are ignored.
			PlayerPrefs.SetInt("currenLevel", currenLevel);
			actionPending = true;
			clickSound.Play();
			// The delay gives the click sound half a second before the scene changes.
			StartCoroutine(StartLoadLevels(0.5f));
		}
	}

	public virtual IEnumerator StartLoadLevels(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		Application.LoadLevel(2);
	}

	public virtual void WebSize()
	{
		if (!actionPending)
		{
			switchSound.Play();
			actionPending = true;
			StartCoroutine(StartWebSize(0.5f));
		}
	}

	public virtual IEnumerator StartWebSize(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		Application.OpenURL("http://www.gamestudio.example");
		// Re-arm the buttons once the page has been opened.
		actionPending = false;
	}

	public virtual void Facebook()
	{
		if (!actionPending)
		{
			// Same guard and delay as WebSize; the coroutine only re-arms the buttons.
			switchSound.Play();
			actionPending = true;
			StartCoroutine(StartFacebookSize(0.5f));
		}
	}

	public virtual IEnumerator StartFacebookSize(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		actionPending = false;
	}

	public virtual void Twitter()
	{
		if (!actionPending)
		{
			switchSound.Play();
			actionPending = true;
			StartCoroutine(StartTwitterSize(0.5f));
		}
	}

	public virtual IEnumerator StartTwitterSize(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		actionPending = false;
	}

	public virtual void Email()
	{
		if (!actionPending)
		{
			switchSound.Play();
			actionPending = true;
			StartCoroutine(StartEmail(0.5f));
		}
	}

	public virtual IEnumerator StartEmail(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		actionPending = false;
	}

	public virtual void SetLevelsMenuState()
	{
		// Select the tab of the band that holds currenLevel; any level above 60, including above
		// 80, selects the last tab.
		if (currenLevel <= 20)
		{
			levesWarehouse.Value = true;
		}
		else if (currenLevel <= 40)
		{
			levesStreet.Value = true;
		}
		else if (currenLevel <= 60)
		{
			levesCemetery.Value = true;
		}
		else
		{
			levesBeach.Value = true;
		}
		// Lock tabs whose first level lies beyond completeLevel + 1: completing 20 unlocks the
		// second tab, 40 the third and 60 the fourth, so a completeLevel of 25 locks the last two.
		// This method only disables tabs and never re-enables them.
		if (completeLevel <= 19)
		{
			levesStreet.controlIsEnabled = false;
			levesCemetery.controlIsEnabled = false;
			levesBeach.controlIsEnabled = false;
		}
		else
		{
			if (completeLevel <= 39)
			{
				levesCemetery.controlIsEnabled = false;
				levesBeach.controlIsEnabled = false;
				return;
			}
			if (completeLevel <= 59)
			{
				levesBeach.controlIsEnabled = false;
			}
		}
	}

	public virtual void SetLevelsOfWarehouse()
	{
		switchSound.Play();
		// Each tab handler sets the band start and redraws the grid. currenLevel is left
		// unchanged, so the highlight appears only if that level falls in the new band.
		currenClickMinLevel = 1;
		SetLevelsState();
	}

	public virtual void SetLevelsOfStreet()
	{
		switchSound.Play();
		currenClickMinLevel = 21;
		SetLevelsState();
	}

	public virtual void SetLevelsOfCemetery()
	{
		switchSound.Play();
		currenClickMinLevel = 41;
		SetLevelsState();
	}

	public virtual void SetLevelsOfBeach()
	{
		switchSound.Play();
		currenClickMinLevel = 61;
		SetLevelsState();
	}

	public virtual void ShowSelectLevel()
	{
		// The grid is filled before the tabs are set; both use the values loaded in Awake or
		// updated by later picks.
		mainMenu.StartTransition(UIPanelManager.SHOW_MODE.DismissForward);
		levelPlan.StartTransition(UIPanelManager.SHOW_MODE.BringInForward);
		SetLevelsState();
		SetLevelsMenuState();
		switchSound.Play();
	}

	public virtual void SetLevelsState()
	{
		// Progress values for all 80 levels, 0 where nothing is stored; the index is the level
		// number minus 1.
		float[] floatArray = PlayerPrefsX.GetFloatArray("LateXingLevelValueArray", 0f, 80);
		for (int slot = 0; slot < 20; slot++)
		{
			// A slot is shown when its level is at most completeLevel + 1. For example, a
			// completeLevel of 5 in the first band shows levels 1 to 6 and hides slots 6 to 19.
			if (slot + currenClickMinLevel <= completeLevel + 1)
			{
				lvs[slot].Text = (currenClickMinLevel + slot).ToString();
				lvs[slot].controlIsEnabled = true;
				if (slot + currenClickMinLevel == currenLevel)
				{
					lvs[slot].Value = true;
				}
				else
				{
					lvs[slot].Value = false;
				}
				// A z of -2.101 brings the bar to the front; hidden slots are pushed back to z 5
				// below.
				if (lvsXing[slot].transform.position.z != -2.101f)
				{
					Vector3 position = lvsXing[slot].transform.position;
					position.z = -2.101f;
					lvsXing[slot].transform.position = position;
				}
				// Slot 0 of the second band reads index 20, which is level 21.
				lvsXing[slot].Value = floatArray[slot + currenClickMinLevel - 1];
			}
			else
			{
				Vector3 position = lvsXing[slot].transform.position;
				position.z = 5;
				lvsXing[slot].transform.position = position;
				lvs[slot].controlIsEnabled = false;
				lvs[slot].Text = string.Empty;
			}
		}
		// The score is summed only once, so later progress changes don't show while this component
		// lives.
		if (outputScore)
		{
			return;
		}
		int total = 0;
		for (int level = 0; level < 80; level++)
		{
			// Each value is scaled by 100 and the running sum is truncated at every step; values
			// 0.5 then 0.333 give 50, then 83.
			total = (int)(total + floatArray[level] * 100);
		}
		score.Text = "Score: " + total;
		outputScore = true;
	}

	public virtual void SelectLevelItemLv1()
	{
		// Each item handler maps its slot to an absolute level in the current band; item 3 in the
		// band starting at 41 picks 43. Nothing is saved until LoadLevels runs.
		currenLevel = currenClickMinLevel + 0;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv2()
	{
		currenLevel = currenClickMinLevel + 1;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv3()
	{
		currenLevel = currenClickMinLevel + 2;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv4()
	{
		currenLevel = currenClickMinLevel + 3;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv5()
	{
		currenLevel = currenClickMinLevel + 4;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv6()
	{
		currenLevel = currenClickMinLevel + 5;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv7()
	{
		currenLevel = currenClickMinLevel + 6;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv8()
	{
		currenLevel = currenClickMinLevel + 7;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv9()
	{
		currenLevel = currenClickMinLevel + 8;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv10()
	{
		currenLevel = currenClickMinLevel + 9;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv11()
	{
		currenLevel = currenClickMinLevel + 10;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv12()
	{
		currenLevel = currenClickMinLevel + 11;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv13()
	{
		currenLevel = currenClickMinLevel + 12;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv14()
	{
		currenLevel = currenClickMinLevel + 13;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv15()
	{
		currenLevel = currenClickMinLevel + 14;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv16()
	{
		currenLevel = currenClickMinLevel + 15;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv17()
	{
		currenLevel = currenClickMinLevel + 16;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv18()
	{
		currenLevel = currenClickMinLevel + 17;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv19()
	{
		currenLevel = currenClickMinLevel + 18;
		clickSound.Play();
	}

	public virtual void SelectLevelItemLv20()
	{
		// Last slot of a band: level 20, 40, 60 or 80.
		currenLevel = currenClickMinLevel + 19;
		clickSound.Play();
	}
}
