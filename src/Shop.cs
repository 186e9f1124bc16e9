/*
 * Runs the in-game store: each Buy method checks the player's gold against a fixed price and, if
 * the gold covers it, stores an action code in onClickButton and calls OnClickOkButton, which
 * dispatches on that code to charge the gold and grant the item. Weapon ownership flags, ammo
 * counts, the grenade count, life energy and gold are kept in PlayerPrefs, and the Player's fields
 * and labels are updated alongside. Start finds the Player, waits a second, then sets each
 * weapon's sign, price text and buttons from the saved ownership flags. Gold credited by
 * onPurchaseSuccessful is shown and saved the same way.
 */
using UnityEngine;
using System.Collections;

public class Shop : MonoBehaviour {

	private Player player;

	/// <summary>
	/// Pending action code read by OnClickOkButton: 0 grenade, 1 to 5 the five weapons, 11 to 15
	/// their ammo, 20 life energy, 99 after a failed gold check, and -1 for none; it is reset to -1
	/// after every dispatch.
	/// </summary>
	private int onClickButton = -1;

	private SmoothFollow2D smoothFollow2D;
	
	public UIButton chainsawBuyBt;
	public PackedSprite chainsawSigns;
	public SpriteText chainsawSignsText;
	/// <summary>
	/// Prices are in the same units as player.gold; each price pairs with a buy button, a sign
	/// sprite and a text that shows the price.
	/// </summary>
	private int chainsawPrice = 500;
	
	public UIButton chainsawBulletBuyBt;
	public PackedSprite chainsawBulletSigns;
	public SpriteText chainsawBulletSignsText;
	private int chainsawBulletPrice = 280;
	
	
	public UIButton crossbowBuyBt;
	public PackedSprite crossbowSigns;
	public SpriteText crossbowSignsText;
	private int crossbowPrice = 4800;
	
	public UIButton crossbowBulletBuyBt;
	public PackedSprite crossbowBulletSigns;
	public SpriteText crossbowBulletSignsText;
	private int crossbowBulletPrice = 480;
	
	public UIButton shotgunBuyBt;
	public PackedSprite shotgunSigns;
	public SpriteText shotgunSignsText;
	private int shotgunPrice = 2800;
	
	public UIButton shotgunBulletBuyBt;
	public PackedSprite shotgunBulletSigns;
	public SpriteText shotgunBulletSignsText;
	private int shotgunBulletPrice = 380;
	
	public UIButton ak47BuyBt;
	public PackedSprite ak47Signs;
	public SpriteText ak47SignsText;
	private int ak47Price = 5800;
	
	public UIButton ak47BulletBuyBt;
	public PackedSprite ak47BulletSigns;
	public SpriteText ak47BulletSignsText;
	private int ak47BulletPrice = 480;
	
	public UIButton minigunBuyBt;
	public PackedSprite minigunSigns;
	public SpriteText minigunSignsText;
	private int minigunPrice = 20000;
	
	public UIButton minigunBulletBuyBt;
	public PackedSprite minigunBulletSigns;
	public SpriteText minigunBulletSignsText;
	private int minigunBulletPrice = 680;
	
	
	public UIButton grenadeBuy;
	public PackedSprite grenadeSigns;
	public SpriteText grenadeSignsText;
	private int grenadePrice = 300;
	
	public UIButton lifeEnergyBuy;
	public PackedSprite lifeEnergySigns;
	public SpriteText lifeEnergySignsText;
	private int lifeEnergyPrice = 200;
	
	/// <summary>
	/// Object whose scale is punched when the player cannot afford an item.
	/// </summary>
	public GameObject talGoldObj;
	
	public IEnumerator Start()
	{
		smoothFollow2D = FindObjectOfType(typeof(SmoothFollow2D)) as SmoothFollow2D;
		player =  FindObjectOfType(typeof(Player)) as Player;
		
		// The one-second wait means SetWeaponsState applies the saved ownership to the signs and
		// buttons a second after the shop starts, not on its first frame.
		yield return new WaitForSeconds(1);
		
		SetWeaponsState();
	}
	
	/// <summary>
	/// Drops the references to the Player and to every sign, text and button, so SetWeaponsState,
	/// OnClickOkButton and the Buy methods must not run after it.
	/// </summary>
	public void Disable()
	{
		player = null;
		chainsawBuyBt = null;
		chainsawSigns = null;
		chainsawSignsText = null;
		chainsawBulletBuyBt = null;
		chainsawBulletSigns = null;
		chainsawBulletSignsText = null;
		crossbowBuyBt = null;
		crossbowSigns = null;
		crossbowSignsText = null;
		crossbowBulletBuyBt = null;
		crossbowBulletSigns = null;
		crossbowBulletSignsText = null;
		shotgunBuyBt = null;
		shotgunSigns = null;
		shotgunSignsText = null;
		shotgunBulletBuyBt = null;
		shotgunBulletSigns = null;
		shotgunBulletSignsText = null;
		ak47BuyBt = null;
		ak47Signs = null;
		ak47SignsText = null;
		ak47BulletBuyBt = null;
		ak47BulletSigns = null;
		ak47BulletSignsText = null;
		minigunBuyBt = null;
		minigunSigns = null;
		minigunSignsText = null;
		minigunBulletBuyBt = null;
		minigunBulletSigns = null;
		minigunBulletSignsText = null;
		grenadeBuy = null;
		grenadeSigns = null;
		grenadeSignsText = null;
		lifeEnergyBuy = null;
		lifeEnergySigns = null;
		lifeEnergySignsText = null;
	}
	
	/// <summary>
	/// Reads each weapon's saved flag, where 1 means owned and 0, which PlayerPrefs.GetInt also
	/// returns for a missing key, means not owned; any other value leaves that weapon's controls as
	/// they are.
	/// </summary>
	public void SetWeaponsState()
	{
		int chainsawWeaponsInt = PlayerPrefs.GetInt("chainsawWeapons");
		int crossbowWeaponsInt = PlayerPrefs.GetInt("crossbowWeapons");
		int shotgunWeaponsInt = PlayerPrefs.GetInt("shotgunWeapons");
		int ak47WeaponsInt = PlayerPrefs.GetInt("ak47Weapons");
		int minigunWeaponsInt = PlayerPrefs.GetInt("minigunWeapons");
		
		if(chainsawWeaponsInt == 1) {
			// Owned: the sign plays animation 0, the price is cleared and the buy button stops
			// taking input, so the weapon cannot be bought again.
			chainsawSigns.PlayAnim(0);
			chainsawSignsText.Text = "";
			chainsawBuyBt.controlIsEnabled = false;
		} else if(chainsawWeaponsInt == 0) {
			// Not owned: the ammo buy button is hidden and its price cleared until OnClickOkButton
			// sells the weapon and shows them again.
			chainsawBulletBuyBt.gameObject.active = false;
			chainsawBulletSignsText.Text = "";
		}
		
		if(crossbowWeaponsInt == 1) {
			crossbowSigns.PlayAnim(0);
			crossbowSignsText.Text = "";
			crossbowBuyBt.controlIsEnabled = false;
		} else if(crossbowWeaponsInt == 0) {
			crossbowBulletBuyBt.gameObject.active = false;
			crossbowBulletSignsText.Text = "";
		}
		
		if(shotgunWeaponsInt == 1) {
			shotgunSigns.PlayAnim(0);
			shotgunSignsText.Text = "";
			shotgunBuyBt.controlIsEnabled = false;
		} else if(shotgunWeaponsInt == 0) {
			shotgunBulletBuyBt.gameObject.active = false;
			shotgunBulletSignsText.Text = "";
		}
		
		if(ak47WeaponsInt == 1) {
			ak47Signs.PlayAnim(0);
			ak47SignsText.Text = "";
			ak47BuyBt.controlIsEnabled = false;
		} else if(ak47WeaponsInt == 0) {
			ak47BulletBuyBt.gameObject.active = false;
			ak47BulletSignsText.Text = "";
		}
		
		if(minigunWeaponsInt == 1) {
			minigunSigns.PlayAnim(0);
			minigunSignsText.Text = "";
			minigunBuyBt.controlIsEnabled = false;
		} else if(minigunWeaponsInt == 0) {
			minigunBulletBuyBt.gameObject.active = false;
			minigunBulletSignsText.Text = "";
		}
	}
	
	public void OnEnable()
	{	
		// Clears any code left from before the shop was disabled, so no stale action is dispatched
		// when it is shown again.
		onClickButton = -1;	
	}

	/// <summary>
	/// Credits gold for a completed store purchase by product identifier; any identifier other than
	/// the first two adds the largest amount, 250000. The new total is shown and saved at once.
	/// </summary>
	public void onPurchaseSuccessful(string productIdentifier)
	{
		if(productIdentifier == "com.garbelix.MadKillZombie.MiniPack")
			player.gold += 30000;
		else if(productIdentifier == "com.garbelix.MadKillZombie.MegaPack")
			player.gold += 80000;
		else
			player.gold += 250000;
				
		player.talGold.Text="Gold : " + player.gold;
		PlayerPrefs.SetInt("gold",player.gold);
	}
	
	/// <summary>
	/// Applies the action named by onClickButton; the Buy methods have already checked that gold
	/// covers the price, so each case subtracts without checking again. Gold is saved right after
	/// it changes, then the item's own key.
	/// </summary>
	public void OnClickOkButton(bool buttonTitle)
	{
		switch(onClickButton)
		{
			case 0:
				// Grenades are counted in PlayerPrefs: a saved 4 becomes 7, and that total, not
				// the 3 added, is passed to AddBulletNumber with slot 0 and shown.
				int grenadeWeaponsInt = PlayerPrefs.GetInt("grenadeWeapons");
				
				player.gold-=grenadePrice;
				player.talGold.Text="Gold : " + player.gold;
				PlayerPrefs.SetInt("gold",player.gold);
				grenadeWeaponsInt+=3;
				PlayerPrefs.SetInt("grenadeWeapons",grenadeWeaponsInt);
				
				player.AddBulletNumber(0,grenadeWeaponsInt);
				player.grenadeText.Text = grenadeWeaponsInt.ToString();
				break;
			
			case 1:
				int chainsawWeaponsInt = PlayerPrefs.GetInt("chainsawWeapons");
				
				// Only an unowned weapon is charged; if the flag is already 1 this case does
				// nothing.
				if(chainsawWeaponsInt==0) {
					player.gold-=chainsawPrice;
					player.talGold.Text="Gold : " + player.gold;
					PlayerPrefs.SetInt("gold",player.gold);
					PlayerPrefs.SetInt("chainsawWeapons",1);

					chainsawSigns.PlayAnim(0);
					chainsawSignsText.Text = "";
					chainsawBuyBt.controlIsEnabled = false;
					// A new chainsaw starts with 20 rounds under weapon index 1; the crossbow and
					// shotgun also get 20, the ak47 100 and the minigun 150, under indexes 2 to 5.
					PlayerPrefs.SetInt("chainsawBulletInt",20);
					player.AddBulletNumber(1,20);
					player.SetWChainsaw();
					// Shows the ammo button that SetWeaponsState hid for an unowned weapon and
					// restores its price text.
					chainsawBulletBuyBt.gameObject.active = true;
					chainsawBulletSignsText.Text = chainsawBulletPrice.ToString();
				}
				break;
			case 2:
				int crossbowWeaponsInt = PlayerPrefs.GetInt("crossbowWeapons");
				
				if(crossbowWeaponsInt==0) {
					player.gold-=crossbowPrice;
					player.talGold.Text="Gold : " + player.gold;
					PlayerPrefs.SetInt("gold",player.gold);
					PlayerPrefs.SetInt("crossbowWeapons",1);
					
					crossbowSigns.PlayAnim(0);
					crossbowSignsText.Text = "";
					crossbowBuyBt.controlIsEnabled = false;
					PlayerPrefs.SetInt("crossbowBulletInt",20);
					player.AddBulletNumber(2,20);
					player.SetWCrossbow();
					crossbowBulletBuyBt.gameObject.active = true;
					crossbowBulletSignsText.Text = crossbowBulletPrice.ToString();
				}
				break;
			case 3:
				int shotgunWeaponsInt = PlayerPrefs.GetInt("shotgunWeapons");
				
				if(shotgunWeaponsInt==0) {
					player.gold-=shotgunPrice;
					player.talGold.Text="Gold : " + player.gold;
					PlayerPrefs.SetInt("gold",player.gold);
					PlayerPrefs.SetInt("shotgunWeapons",1);
					
					shotgunSigns.PlayAnim(0);
					shotgunSignsText.Text = "";
					shotgunBuyBt.controlIsEnabled = false;
					PlayerPrefs.SetInt("shotgunBulletInt",20);
					player.AddBulletNumber(3,20);
					player.SetWShotgun();
					shotgunBulletBuyBt.gameObject.active = true;
					shotgunBulletSignsText.Text = shotgunBulletPrice.ToString();
				}
				break;
			case 4:
				int ak47WeaponsInt = PlayerPrefs.GetInt("ak47Weapons");
				
				if(ak47WeaponsInt==0) {
					player.gold-=ak47Price;
					player.talGold.Text="Gold : " + player.gold;
					PlayerPrefs.SetInt("gold",player.gold);
					PlayerPrefs.SetInt("ak47Weapons",1);
					
					ak47Signs.PlayAnim(0);
					ak47SignsText.Text = "";
					ak47BuyBt.controlIsEnabled = false;
					PlayerPrefs.SetInt("ak47BulletInt",100);
					player.AddBulletNumber(4,100);
					player.SetWAK47();
					ak47BulletBuyBt.gameObject.active = true;
					ak47BulletSignsText.Text = ak47BulletPrice.ToString();
				}
				break;
			case 5:
				int minigunWeaponsInt = PlayerPrefs.GetInt("minigunWeapons");
				
				if(minigunWeaponsInt==0) {
					player.gold-=minigunPrice;
					player.talGold.Text="Gold : " + player.gold;
					PlayerPrefs.SetInt("gold",player.gold);
					PlayerPrefs.SetInt("minigunWeapons",1);
					
					minigunSigns.PlayAnim(0);
					minigunSignsText.Text = "";
					minigunBuyBt.controlIsEnabled = false;
					PlayerPrefs.SetInt("minigunBulletInt",150);
					player.AddBulletNumber(5,150);
					player.SetWMinigun();
					minigunBulletBuyBt.gameObject.active = true;
					minigunBulletSignsText.Text = minigunBulletPrice.ToString();
				}
				break;
			case 11:
				int chainsawBulletInt = PlayerPrefs.GetInt("chainsawBulletInt");
				
				player.gold-=chainsawBulletPrice;
				player.talGold.Text="Gold : " + player.gold;
				PlayerPrefs.SetInt("gold",player.gold);
				
				// Ammo packs add 10 rounds for chainsaw, crossbow and shotgun and 50 for ak47 and
				// minigun; for example, a saved 20 chainsaw rounds becomes 30, and that total is
				// what AddBulletNumber receives.
				chainsawBulletInt+=10;
				player.AddBulletNumber(1,chainsawBulletInt);
				PlayerPrefs.SetInt("chainsawBulletInt",chainsawBulletInt);
				player.SetWChainsaw();
				chainsawBulletBuyBt.gameObject.active = true;
				break;
			
			case 12:
				int crossbowBulletInt = PlayerPrefs.GetInt("crossbowBulletInt");
				
				player.gold-=crossbowBulletPrice;
				player.talGold.Text="Gold : " + player.gold;
				PlayerPrefs.SetInt("gold",player.gold);
				crossbowBulletInt+=10;
				player.AddBulletNumber(2,crossbowBulletInt);
				PlayerPrefs.SetInt("crossbowBulletInt",crossbowBulletInt);
				player.SetWCrossbow();
				break;
			case 13:
				int shotgunBulletInt = PlayerPrefs.GetInt("shotgunBulletInt");
				
				player.gold-=shotgunBulletPrice;
				player.talGold.Text="Gold : " + player.gold;
				PlayerPrefs.SetInt("gold",player.gold);
				shotgunBulletInt+=10;
				player.AddBulletNumber(3,shotgunBulletInt);
				PlayerPrefs.SetInt("shotgunBulletInt",shotgunBulletInt);
				player.SetWShotgun();
				break;
			case 14:
				int ak47BulletInt = PlayerPrefs.GetInt("ak47BulletInt");
				
				player.gold-=ak47BulletPrice;
				player.talGold.Text="Gold : " + player.gold;
				PlayerPrefs.SetInt("gold",player.gold);
				ak47BulletInt+=50;
				player.AddBulletNumber(4,ak47BulletInt);
				PlayerPrefs.SetInt("ak47BulletInt",ak47BulletInt);
				player.SetWAK47();
				break;
			case 15:
				int minigunBulletInt = PlayerPrefs.GetInt("minigunBulletInt");
				
				player.gold-=minigunBulletPrice;
				player.talGold.Text="Gold : " + player.gold;
				PlayerPrefs.SetInt("gold",player.gold);
				minigunBulletInt+=50;
				player.AddBulletNumber(5,minigunBulletInt);
				PlayerPrefs.SetInt("minigunBulletInt",minigunBulletInt);
				player.SetWMinigun();
				break;
			case 20:
				player.gold-=lifeEnergyPrice;
				player.talGold.Text="Gold : " + player.gold;
				PlayerPrefs.SetInt("gold",player.gold);
				
				float lifeEnergyFloat = player.GetLifePoint();
				lifeEnergyFloat+=50f;
				// Life energy adds 50 and caps at 100: 70 becomes 120 and is clamped to 100, while
				// 30 becomes 80.
				if(lifeEnergyFloat > 100f)
					lifeEnergyFloat = 100f;
				player.SetLifePoint(lifeEnergyFloat);
				PlayerPrefs.SetFloat("lifeEnergyfloat",lifeEnergyFloat);
				break;
		}
		
		// The reset runs after every case, including codes with no case such as 99 or -1, so each
		// code is consumed by one dispatch.
		onClickButton = -1;
	}
	
	/// <summary>
	/// Coroutine that just waits waitTime seconds and ends.
	/// </summary>
	public IEnumerator YieldShowActivityView(float waitTime) 
	{	
		yield return new WaitForSeconds(waitTime);   			
	}

	/// <summary>
	/// Charges through OnClickOkButton when affordable; unlike the other Buy methods it plays no
	/// punch animation when gold is short and only stores code 99.
	/// </summary>
	public  void BuyGrenade() {
		if(player.gold>=grenadePrice) {
			onClickButton = 0;
			OnClickOkButton(true);
		} else {
			onClickButton = 99;
		}
	}
	
	public void BuyChainsaw() {
		if(player.gold>=chainsawPrice) {
			onClickButton = 1;
			OnClickOkButton(true);
		} else {
			// Not enough gold: talGoldObj is punched by 0.5 on x and y over one second with
			// ease-in-out, and code 99 is stored, which OnClickOkButton has no case for.
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}
	public void BuyChainsawBullet() {
		
		if(player.gold>=chainsawBulletPrice) {
			onClickButton = 11;
			OnClickOkButton(true);
		} else {
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}
	
	public void BuyCrossbow() {
		if(player.gold>=crossbowPrice) {
			onClickButton = 2;
			OnClickOkButton(true);
		} else {
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}
	
	public void BuyCrossbowBullet() {
		
		if(player.gold>=crossbowBulletPrice) {
			onClickButton = 12;
			OnClickOkButton(true);
		} else {
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}
	
	public void BuyShotgun() {
		if(player.gold>=shotgunPrice) {
			onClickButton = 3;
			OnClickOkButton(true);
		} else {
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}
	
	public void BuyShotgunBullet() {
		
		if(player.gold>=shotgunBulletPrice) {
			onClickButton = 13;
			OnClickOkButton(true);
		} else {
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}
	
	public void BuyAk47() {
		if(player.gold>=ak47Price) {
			onClickButton = 4;
			OnClickOkButton(true);
		} else {
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}
	
	public void BuyAK47Bullet() {
		
		if(player.gold>=ak47BulletPrice) {
			onClickButton = 14;
			OnClickOkButton(true);
		} else {
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}
	
	public	void BuyMinigun() {
		if(player.gold>=minigunPrice) {
			onClickButton = 5;
			OnClickOkButton(true);
		} else {
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}
	
	public void BuyMinigunBullet() {
		
		if(player.gold>=minigunBulletPrice) {
			onClickButton = 15;
			OnClickOkButton(true);
		} else {
			iTween.PunchScale(talGoldObj,new Hashtable() {
				{"x",0.5f},
                {"y",0.5f},
                {"time",1},
				{"transition","easeInOutQuad"}
            });
			onClickButton = 99;
		}
	}

	public void BuyLifeEnergy() {
		
		
		// Nothing happens at all while life is already 100 or more: no charge and no animation.
		if (player.GetLifePoint() < 100) {
			if (player.gold>=lifeEnergyPrice) {
				onClickButton = 20;
				OnClickOkButton(true);
			} else {
				iTween.PunchScale(talGoldObj,new Hashtable() {
					{"x",0.5f},
	                {"y",0.5f},
	                {"time",1},
					{"transition","easeInOutQuad"}
	            });
				onClickButton = 99;
			}
		}
	}
}
