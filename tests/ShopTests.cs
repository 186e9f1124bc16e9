/*
 * Checks winning a level, the shop and leaving it: what a win saves, what the shop shows and
 * charges, the store callback, how leaving advances the level and area, and the shop's left
 * border. WinIntoShop gets there with twenty enemy reports and a fixed wait, and LeaveShop walks
 * out. Prices and ammo are checked in both Hero's fields and PlayerPrefs, and a short purse is
 * detected through the printed punch line for the gold counter.
 */
using System.Linq;
using UnityEngine;
using Xunit;
using static World;

public class ShopTests
{
	static float X => Hero.transform.position.x;

	static Shop Shop => Find<Shop>();

	/// <summary>Plays the level, has the enemies' scripts report 20 deaths, and walks the hero into the shop.</summary>
	static void WinIntoShop(int level, params (string key, int value)[] prefs)
	{
		Play(level, prefs);
		for (int i = 0; i < 20; i++)
		{
			Hero.SetEnemysNumber();
		}
		// 11.5 s covers the clear banner and the walk into the shop that follow the twentieth
		// report.
		Engine.Step();
		NotificationCenter.DefaultCenter().PostNotification(Hero, "BackEnemay");
		Engine.Run(11.5f);
	}

	/// <summary>
	/// Seven seconds of walking right leaves the shop and reaches the next walk-in.
	/// </summary>
	static void LeaveShop() => Do("hold right", "wait 7", "release right");

	[Fact]
	public void WinningSavesTheProgressAndWalksTheHeroIntoTheShop()
	{
		Play(5, ("gold", 100), ("completeLevel", 4), ("ak47BulletInt", 7), ("grenadeWeapons", 2));
		Hero.PlayGoldCol();
		Hero.AddGold(10);
		// Nineteen reports show no clear banner even after 3 s; the twentieth and twenty-first
		// bring it within 2.1 s.
		for (int i = 0; i < 19; i++)
		{
			Hero.SetEnemysNumber();
		}
		Do("wait 3");
		Assert.False(Hero.levelClear.gameObject.active);
		Hero.SetEnemysNumber();
		Hero.SetEnemysNumber();
		Do("wait 2.1");
		Assert.True(Hero.levelClear.gameObject.active);
		// On the win the pads and right border go off, and gold 120, level 5, ammo and grenades
		// are stored.
		Assert.False(Hero.moveRightTouchPad.enabled);
		Assert.False(Hero.borderRightCol.active);
		Assert.Equal(120, PlayerPrefs.GetInt("gold"));
		Assert.Equal(5, PlayerPrefs.GetInt("completeLevel"));
		Assert.Equal(7, PlayerPrefs.GetInt("ak47BulletInt"));
		Assert.Equal(2, PlayerPrefs.GetInt("grenadeWeapons"));
		// The camera settles at x 129 with the hero between 118 and 120; 3.5 s later the banner is
		// gone and the shop button and pads are back.
		Do("wait 6");
		Assert.Equal(129, Camera.main.transform.position.x);
		Assert.InRange(X, 118, 120);
		Do("wait 3.5");
		Assert.False(Hero.levelClear.gameObject.active);
		Assert.True(Hero.shopBt.gameObject.active);
		Assert.True(Hero.moveRightTouchPad.enabled);
		// Level 5's rating, index 4, is stored as 0.05.
		Assert.Equal(0.05f, PlayerPrefsX.GetFloatArray("LateXingLevelValueArray", 0, 80)[4]);
	}

	[Fact]
	public void CompleteLevelNeverGoesDownAndStarsAreStoredOnlyWhenBetterAndOnlyOnAWin()
	{
		// Winning level 5 with 30 complete keeps 30, and its 0.05 rating does not replace the
		// stored 0.5.
		Load(2, ("currenLevel", 5), ("completeLevel", 30));
		PlayerPrefsX.SetFloatArray("LateXingLevelValueArray", Enumerable.Repeat(0.5f, 80).ToArray());
		Engine.Run(2.1f);
		Hero.PlayGoldCol();
		for (int i = 0; i < 20; i++)
		{
			Hero.SetEnemysNumber();
		}
		Engine.Run(11.5f);
		Assert.Equal(30, PlayerPrefs.GetInt("completeLevel"));
		Assert.Equal(0.5f, PlayerPrefsX.GetFloatArray("LateXingLevelValueArray", 0, 80)[4]);
		// Reaching the shop by rebirth after dying on level 6 stores no rating, even after thirty
		// coins.
		Play(6);
		for (int i = 0; i < 30; i++)
		{
			Hero.PlayGoldCol();
		}
		Hero.PlayerApplyDamage(100);
		Do("wait 8", "tap HeroReborn", "wait 4");
		Assert.True(Hero.shopBt.gameObject.active);
		Assert.Equal(0f, PlayerPrefsX.GetFloatArray("LateXingLevelValueArray", 0, 80)[5]);
	}

	[Fact]
	public void TheShopOpensWithOwnedWeaponsSignedAndUnownedAmmoHidden()
	{
		Load(2, ("currenLevel", 1), ("crossbowWeapons", 1), ("chainsawWeapons", 1));
		// The crossbow ammo button is already up at 0.9 s.
		Engine.Run(0.9f);
		Assert.True(Shop.crossbowBulletBuyBt.gameObject.active);
		Engine.Run(0.2f);
		// By 1.1 s, the owned crossbow shows no sign text, its buy button is disabled, and its
		// ammo is priced at 480.
		Assert.Equal(0, Shop.crossbowSigns.playingAnim);
		Assert.Equal("", Shop.crossbowSignsText.Text);
		Assert.False(Shop.crossbowBuyBt.controlIsEnabled);
		Assert.True(Shop.crossbowBulletBuyBt.gameObject.active);
		Assert.Equal("480", Shop.crossbowBulletSignsText.Text);
		Assert.False(Shop.chainsawBuyBt.controlIsEnabled);
		Assert.True(Shop.chainsawBulletBuyBt.gameObject.active);
		// Ammo for unowned weapons is hidden with no price, while their weapon buy buttons stay
		// enabled.
		foreach (var (ammo, price) in new[] { (Shop.shotgunBulletBuyBt, Shop.shotgunBulletSignsText), (Shop.ak47BulletBuyBt, Shop.ak47BulletSignsText), (Shop.minigunBulletBuyBt, Shop.minigunBulletSignsText) })
		{
			Assert.False(ammo.gameObject.active);
			Assert.Equal("", price.Text);
		}
		Assert.True(Shop.shotgunBuyBt.controlIsEnabled);
	}

	[Fact]
	public void EachWeaponAndItsAmmoAreBoughtForTheirPrices()
	{
		WinIntoShop(1, ("gold", 100000));
		// Each row holds a name, pref key, price, ammo pack price, starting ammo, pack size and
		// slot. Chainsaw, for example, costs 500, then 280 for its pack, taking ammo from 20 to
		// 30.
		var items = new[] { ("Chainsaw", "chainsaw", 500, 280, 20, 10, 1), ("Crossbow", "crossbow", 4800, 480, 20, 10, 4), ("Shotgun", "shotgun", 2800, 380, 20, 10, 5), ("Ak47", "ak47", 5800, 480, 100, 50, 6), ("Minigun", "minigun", 20000, 680, 150, 50, 7) };
		foreach (var (name, key, price, packPrice, ammo, pack, slot) in items)
		{
			int gold = Hero.gold;
			Do("tap Buy" + name);
			Assert.Equal(gold - price, Hero.gold);
			Assert.Equal(gold - price, PlayerPrefs.GetInt("gold"));
			Assert.Equal("Gold : " + Hero.gold, Hero.talGold.Text);
			Assert.Equal(1, PlayerPrefs.GetInt(key + "Weapons"));
			Assert.Equal(ammo, PlayerPrefs.GetInt(key + "BulletInt"));
			Assert.Equal(ammo.ToString(), Hero.selectWeaponsBt.Text);
			Assert.True(Hero.myWeapons[slot].active);
			// The AK47 ammo button is spelled AK47. Buying the weapon again charges nothing, so
			// gold ends at the price plus one pack.
			Do("tap Buy" + (name == "Ak47" ? "AK47" : name) + "Bullet", "tap Buy" + name);
			Assert.Equal(gold - price - packPrice, Hero.gold);
			Assert.Equal(ammo + pack, PlayerPrefs.GetInt(key + "BulletInt"));
			Assert.Equal((ammo + pack).ToString(), Hero.selectWeaponsBt.Text);
		}
	}

	[Fact]
	public void GrenadesAddThreeForTheHeroTooAndLifeFillsUpToOneHundred()
	{
		// Four stored grenades plus three make 7, and SetUI keeps showing 7.
		WinIntoShop(1, ("gold", 1000), ("grenadeWeapons", 4));
		Do("tap BuyGrenade");
		Assert.Equal(7, PlayerPrefs.GetInt("grenadeWeapons"));
		Assert.Equal("7", Hero.grenadeText.Text);
		Hero.SetUI(true);
		Assert.Equal("7", Hero.grenadeText.Text);
		// At full life this costs nothing (1000 − 300 = 700). From 30, each pack adds 50 up to 100
		// at 200 gold, so 700 − 400 leaves 300.
		Do("tap BuyLifeEnergy");
		Assert.Equal(700, Hero.gold);
		Hero.PlayerApplyDamage(70);
		Do("tap BuyLifeEnergy");
		Assert.Equal(80, Hero.GetLifePoint());
		Do("tap BuyLifeEnergy");
		Assert.Equal(100, Hero.GetLifePoint());
		Assert.Equal(100f, PlayerPrefs.GetFloat("lifeEnergyfloat"));
		Assert.Equal(300, Hero.gold);
	}

	[Fact]
	public void EachPurchaseNeedsItsWholePriceAndAShortPursePunchesTheGoldCounter()
	{
		WinIntoShop(1);
		// Damage first means the life pack charges. One gold short leaves gold unchanged and
		// punches the counter, except for grenades; the exact price leaves 0.
		Hero.PlayerApplyDamage(50);
		var items = new[] { ("Grenade", 300), ("LifeEnergy", 200), ("Chainsaw", 500), ("ChainsawBullet", 280), ("Crossbow", 4800), ("CrossbowBullet", 480), ("Shotgun", 2800), ("ShotgunBullet", 380), ("Ak47", 5800), ("AK47Bullet", 480), ("Minigun", 20000), ("MinigunBullet", 680) };
		foreach (var (item, price) in items)
		{
			Hero.gold = price - 1;
			Lines.Clear();
			Do("tap Buy" + item);
			Assert.Equal(price - 1, Hero.gold);
			Assert.Equal(item == "Grenade" ? 0 : 1, Count("punch talGold"));
			Hero.gold = price;
			Do("tap Buy" + item);
			Assert.Equal(0, Hero.gold);
		}
	}

	[Fact]
	public void OnlyTheStoresOwnCallbackAddsBoughtGold()
	{
		WinIntoShop(1, ("gold", 5));
		// No button calls the callback; the mini pack adds 30000 (5 becomes 30005), and the mega
		// pack and an unknown id together add 330000.
		Assert.DoesNotContain(Engine.ActiveObjects(), go => go.GetComponent<UIControlBase>()?.methodToInvoke == "onPurchaseSuccessful");
		Shop.onPurchaseSuccessful("com.garbelix.MadKillZombie.MiniPack");
		Assert.Equal(30005, PlayerPrefs.GetInt("gold"));
		Shop.onPurchaseSuccessful("com.garbelix.MadKillZombie.MegaPack");
		Shop.onPurchaseSuccessful("other");
		Assert.Equal("Gold : 360005", Hero.talGold.Text);
	}

	[Fact]
	public void LeavingAfterAWinRaisesTheLevelLaysOutTheSetAndWalksIntoTheNextLevel()
	{
		WinIntoShop(5);
		// By 3.8 s of walking out, the pads are off, level 6 is stored and the set is laid out.
		Do("hold right", "wait 3.8");
		Assert.False(Hero.moveRightTouchPad.enabled);
		Assert.Equal(6, PlayerPrefs.GetInt("currenLevel"));
		var map = Find<MapDate>();
		Assert.Equal(map.ObjDates()[7], map.mapObj[7].position);
		// 1.5 s later the hero is between x -8 and -3 without the shop button; 2.5 s on, level 6
		// starts with the camera at 0.
		Do("release right", "wait 1.5");
		Assert.InRange(X, -8, -3);
		Assert.False(Hero.shopBt.gameObject.active);
		Do("wait 2.5");
		Assert.Equal("Level - 6", Hero.levelText.Text);
		Assert.Equal(0, Camera.main.transform.position.x, 0);
	}

	[Fact]
	public void TheAreaChangesAtTwentyOneFortyOneAndSixtyOneAndTheLevelStopsAtEighty()
	{
		// Winning 20, 40 and 60 moves to 21, 41 and 61 and to the next area's set; winning 80
		// keeps 80 and loads the menu.
		foreach (var (level, set) in new[] { (20, "sceneStreet(Clone)"), (40, "sceneCemetery(Clone)"), (60, "sceneBeach(Clone)") })
		{
			WinIntoShop(level);
			LeaveShop();
			Assert.Equal(level + 1, PlayerPrefs.GetInt("currenLevel"));
			Assert.Equal(set, Find<MapDate>().name);
		}
		WinIntoShop(80);
		LeaveShop();
		Assert.Equal(80, PlayerPrefs.GetInt("currenLevel"));
		Assert.Equal(1, Engine.loadedLevel);
	}

	[Fact]
	public void AfterRebirthTheShopAndItsExitLeaveTheLevelAsItWas()
	{
		// Reaching the shop by rebirth does not advance the level: leaving returns to level 7.
		Play(7);
		Hero.PlayerApplyDamage(100);
		Do("wait 8", "tap HeroReborn", "wait 4");
		Assert.True(Hero.shopBt.gameObject.active);
		LeaveShop();
		Assert.Equal(7, PlayerPrefs.GetInt("currenLevel"));
		Do("wait 3");
		Assert.Equal("Level - 7", Hero.levelText.Text);
	}

	[Fact]
	public void TheShopsLeftBorderLetsTheHeroInOnceAWinAndHoldsHimThere()
	{
		WinIntoShop(1);
		// After a win the left border is solid, so two seconds of left leave the hero past x 125.
		// After leaving it becomes a trigger, and another win still reaches the shop.
		var border = GameObject.Find("ShopBorderLeft").GetComponent<BoxCollider>();
		Assert.False(border.isTrigger);
		Do("hold left", "wait 2", "release left");
		Assert.True(X > 125);
		LeaveShop();
		Assert.True(border.isTrigger);
		Do("wait 3");
		for (int i = 0; i < 20; i++)
		{
			Hero.SetEnemysNumber();
		}
		Do("wait 11.5");
		Assert.True(Hero.shopBt.gameObject.active);
	}
}
