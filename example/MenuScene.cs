// Scene 1, the menu: Menu with its two panels (hidden at first), each button named after the
// method it presses, the 20 level slots with their rating bars, and two blank sounds.
using UnityEngine;
using static Build;

public static class MenuScene
{
	public static void Build()
	{
		var menu = Add<Menu>("Menu");
		menu.mainMenu = Panel("mainMenu");
		foreach (var method in new[] { "ShowSelectLevel", "WebSize", "Facebook", "Twitter", "Email", "ShowLeaderboard" })
		{
			Control<UIButton>(method, menu.mainMenu.transform, menu);
		}
		menu.levelPlan = Panel("levelPlan");
		var plan = menu.levelPlan.transform;
		Control<UIButton>("Back", plan, menu);
		Control<UIButton>("LoadLevels", plan, menu);
		menu.levesWarehouse = Tab("SetLevelsOfWarehouse", plan, menu);
		menu.levesStreet = Tab("SetLevelsOfStreet", plan, menu);
		menu.levesCemetery = Tab("SetLevelsOfCemetery", plan, menu);
		menu.levesBeach = Tab("SetLevelsOfBeach", plan, menu);
		menu.lvs = new UIRadioBtn[20];
		menu.lvsXing = new UIProgressBar[20];
		for (int i = 0; i < 20; i++)
		{
			menu.lvs[i] = Control<UIRadioBtn>("SelectLevelItemLv" + (i + 1), plan, menu);
			menu.lvs[i].radioGroup = 2;
			menu.lvsXing[i] = Add<UIProgressBar>("lvsXing" + (i + 1), plan, 0, 0, 5);
		}
		menu.score = Text("score", plan);
		menu.switchSound = Speaker(Obj("switchSound"), "switch");
		menu.clickSound = Speaker(Obj("clickSound"), "click");
		Add<Menu1024>("playButtonFrame", null, 6, 0, 0);
		Add<Object480>("title");
	}

	static UIRadioBtn Tab(string method, Transform plan, Menu menu)
	{
		var tab = Control<UIRadioBtn>(method, plan, menu);
		tab.radioGroup = 1;
		return tab;
	}
}
