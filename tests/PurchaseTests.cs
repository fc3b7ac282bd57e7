/*
 * Drives purchases end to end through the built scene. Each test presses one button, paid or
 * unpaid, then checks the profile fields, the saved PlayerPrefs lines, the money records sent to
 * the server and the tips printed to standard output.
 */
using UnityEngine;
using Xunit;

// 引擎替身有静态状态，所以测试都在这一个类里，依次运行，各自从空场景开始
public class PurchaseTests {
	const string bought = "购买成功";

	[Fact]
	public void UnlockChallengeOpensTheModeAndGivesGoods() {
		Profile profile = Scene.Build();
		Scene.PayFor("UnlockChallenge");
		Assert.Equal(1, profile.levelProgress[1][0]);
		// Goods are ordered goldenRabbit, bread, milk, key, so the challenge unlock is expected to
		// give 200 rabbits, 50 bread, 50 milk and 4 keys.
		Assert.Equal(new[] { 200, 50, 50, 4 }, Scene.Goods(profile));
		Assert.Contains("levelProgress1_0=1", Scene.Saved());
		// AssertPaid also demands exactly one record of 10 and exactly one success tip.
		Scene.AssertPaid("goldenRabbit=200", 10, bought);
	}

	[Fact]
	public void UnlockSnowfieldOpensTheTheme() {
		Profile profile = Scene.Build();
		Scene.PayFor("UnlockSnowfield");
		Assert.Equal(1, profile.levelProgress[0][1]);
		Assert.Equal(new[] { 0, 25, 25, 2 }, Scene.Goods(profile));
		Scene.AssertPaid("levelProgress0_1=1", 6, bought);
	}

	[Fact]
	public void UnlockThunderTellsShopAndBattle() {
		Profile profile = Scene.Build();
		Scene.PayFor("UnlockThunder");
		Assert.True(profile.skillUnlocked[0]);
		Assert.Equal(new[] { 1, 0, 0, 0, 0 }, Scene.Skills(profile));
		// Two identical tips are expected, one from ShopControl and one from BattleUIController,
		// since both define OnSkillUnlockResult.
		Scene.AssertPaid("skillUnlocked0=1", 4, bought, bought);
	}

	[Fact]
	public void UnlockAllSkillUnlocksEverySkill() {
		Profile profile = Scene.Build();
		Scene.PayFor("UnlockAllSkill");
		Assert.Equal(new[] { true, true, true, true, true }, profile.skillUnlocked);
		// Skills are ordered thunder, landmine, freeze, shackles, super.
		Assert.Equal(new[] { 1, 3, 2, 2, 2 }, Scene.Skills(profile));
		Scene.AssertPaid("skillUnlocked4=1", 10, bought);
	}

	[Fact]
	public void UnlockRedBullUnlocksTheTower() {
		Profile profile = Scene.Build();
		Scene.PayFor("UnlockRedBull");
		Assert.Equal(new[] { true, false, false, false, false, false }, profile.chargeTowerUnlocked);
		Scene.AssertPaid("chargeTowerUnlocked0=1", 4, bought);
	}

	[Fact]
	public void BuyDailyTellsShopAndHome() {
		Profile profile = Scene.Build();
		Scene.PayFor("BuyDaily");
		Assert.Equal(new[] { 1000, 100, 100, 8 }, Scene.Goods(profile));
		Scene.AssertPaid("key=8", 15, bought, bought);
	}

	[Fact]
	public void BuySkillAddsEverySkill() {
		Profile profile = Scene.Build();
		Scene.PayFor("BuySkill");
		Assert.Equal(new[] { 5, 20, 10, 10, 10 }, Scene.Skills(profile));
		Scene.AssertPaid("landmine=20", 6, bought);
	}

	[Fact]
	public void BuyGoldenRabbitSmallAddsRabbitsAndRecordsTheMoney() {
		Profile profile = Scene.Build();
		Scene.PayFor("BuyGoldenRabbitSmall");
		Assert.Equal(40, profile.goldenRabbit);
		Scene.AssertPaid("goldenRabbit=40", 2, bought);
	}

	[Fact]
	public void BuyReviveTellsTheBattle() {
		Scene.Build();
		Scene.PayFor("BuyRevive");
		Assert.Equal(new[] { "?money=2" }, Scene.records);
		Assert.Equal(new[] { "复活成功" }, Scene.Tips());
	}

	[Fact]
	public void UnpaidOrderGrantsSavesAndRecordsNothing() {
		Profile profile = Scene.Build();
		// Press leaves the payment flag unset, so the billing order answers "1" and the purchase
		// counts as unpaid.
		Scene.Press("UnlockChallenge");
		Assert.Equal(0, profile.levelProgress[1][0]);
		Assert.Equal(new[] { 0, 0, 0, 0 }, Scene.Goods(profile));
		// Build deleted PlayerPrefs.txt, so an empty result means Save was never called.
		Assert.Empty(Scene.Saved());
		Assert.Empty(Scene.records);
		Assert.Equal(new[] { "购买失败" }, Scene.Tips());
	}

	// 商店未打开、服务器不在线：照样解锁并保存，只记下网络错误
	[Fact]
	public void PaidPurchaseWithoutShopOrServerStillGrantsAndSaves() {
		Profile profile = Scene.Build();
		Object.Destroy(GameObject.Find("ShopUI(Clone)"));
		// FreePort releases its port before returning, so nothing listens there and the request
		// fails with a refused connection.
		UIMidlt.myMidlt.getNetUntils().serverUrl = "http://127.0.0.1:" + Scene.FreePort() + "/";
		Scene.PayFor("UnlockRedBull");
		Assert.True(profile.chargeTowerUnlocked[0]);
		Assert.Contains("chargeTowerUnlocked0=1", Scene.Saved());
		// The only line expected is the network error logged by RecordPayInfo, with no purchase
		// tip beside it.
		Assert.Contains("refused", Assert.Single(Scene.Tips()));
	}
}
