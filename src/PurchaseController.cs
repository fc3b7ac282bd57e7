/*
 * Starts in-app payments through AndroidTools.Instance.pay and applies their outcome when the
 * matching result handler in this class is invoked with a result string. Each purchase method
 * passes an item id, two further integers, this GameObject's name, and the name of one handler
 * below. Each handler treats only the exact string "0" as success. On success it updates the
 * profile returned by UIMidlt.myMidlt.getProfile(), saves it, and reports a value through
 * getNetUntils().RecordPayInfo. Whatever the result, it then finds the relevant UI objects by name
 * and passes them the success flag.
 */
using UnityEngine;

public class PurchaseController: MonoBehaviour {
	/// <summary>
	/// Does no setup; every handler reads shared state through UIMidlt.myMidlt at the moment it
	/// runs, so nothing is cached on this component.
	/// </summary>
	public PurchaseController(){
	}

	public void UnlockChallenge()	{
		// Id 20 pairs with UnlockChallengeResultHandler, which sets levelProgress[1][0]. Each id
		// in this class appears in exactly one pay call (1 through 26), so a new item needs an
		// unused id.
		AndroidTools.Instance.pay(20, 1000, 1, gameObject.name, "UnlockChallengeResultHandler");
	}
	
	public void UnlockMinute()	{
		AndroidTools.Instance.pay(21, 1000, 1, gameObject.name, "UnlockMinuteResultHandler");
	}
	
	public void UnlockSnowfield()
	{
		// Ids 22–26 are the five area unlocks; their handlers set levelProgress[0][1] through
		// levelProgress[0][5] in the same order.
		AndroidTools.Instance.pay(22, 600, 1, gameObject.name, "UnlockSnowfieldResultHandler");
	}
	
	public void UnlockVolcano()
	{
		AndroidTools.Instance.pay(23, 600, 1, gameObject.name, "UnlockVolcanoResultHandler");
	}
	
	public void UnlockDesert()
	{
		AndroidTools.Instance.pay(24, 600, 1, gameObject.name, "UnlockDesertResultHandler");
	}
	
	public void UnlockSeabed()
	{
		AndroidTools.Instance.pay(25, 600, 1, gameObject.name, "UnlockSeabedResultHandler");
	}
	
	public void UnlockSwamp()
	{
		AndroidTools.Instance.pay(26, 600, 1, gameObject.name, "UnlockSwampResultHandler");
	}
	
	public void UnlockThunder()
	{
		// Ids 3–7 are single skill unlocks whose handlers set skillUnlocked[0] through
		// skillUnlocked[4] in this order (Thunder, Landmine, Freeze, Shackles, Super).
		AndroidTools.Instance.pay(3, 400, 1, gameObject.name, "UnlockThunderResultHandler");
	}
	
	public void UnlockLandmine() {
		AndroidTools.Instance.pay(4, 400, 1, gameObject.name, "UnlockLandmineResultHandler");
	}
	
	public void UnlockFreeze() {
		AndroidTools.Instance.pay(5, 400, 1, gameObject.name, "UnlockFreezeResultHandler");
	}
	
	public void UnlockShackles() {
		AndroidTools.Instance.pay(6, 400, 1, gameObject.name, "UnlockShacklesResultHandler");
	}
	
	public void UnlockSuper() {
		AndroidTools.Instance.pay(7, 400, 1, gameObject.name, "UnlockSuperResultHandler");
	}
	
	public void UnlockAllSkill() {
		// Id 8 unlocks every skill at once; its handler grants the sum of the five single-skill
		// grants.
		AndroidTools.Instance.pay(8, 1000, 1, gameObject.name, "UnlockAllSkillResultHandler");
	}
	
	public void UnlockRedBull() {
		AndroidTools.Instance.pay(9, 400, 1, gameObject.name, "UnlockRedBullResultHandler");
	}
	
	public void UnlockBattery() {
		// Ids 9–14 are tower unlocks; RedBull through CoinTree map to chargeTowerUnlocked[0]
		// through chargeTowerUnlocked[5] in declaration order.
		AndroidTools.Instance.pay(10, 400, 1, gameObject.name, "UnlockBatteryResultHandler");
	}
	
	public void UnlockLaser() {
		AndroidTools.Instance.pay(11, 400, 1, gameObject.name, "UnlockLaserResultHandler");
	}

	public void UnlockBoomerangLauncher() {
		AndroidTools.Instance.pay(12, 400, 1, gameObject.name, "UnlockBoomerangLauncherResultHandler");
	}
	
	public void UnlockGenerator() {
		AndroidTools.Instance.pay(13, 400, 1, gameObject.name, "UnlockGeneratorResultHandler");
	}
	
	public void UnlockCoinTree()
	{
		AndroidTools.Instance.pay(14, 400, 1, gameObject.name, "UnlockCoinTreeResultHandler");
	}
	
	public void BuyDaily() {
		AndroidTools.Instance.pay(1, 1500, 1, gameObject.name, "BuyDailyResultHandler");
	}
	
	public void BuySkill() {
		AndroidTools.Instance.pay(2, 600, 1, gameObject.name, "BuySkillResultHandler");
	}
	
	public void BuyGoldenRabbitSmall() {
			// The four golden rabbit packs are the only calls whose third integer is 3; every
			// other pay call passes 1.
			AndroidTools.Instance.pay(16, 200, 3, gameObject.name, "BuyGoldenRabbitSmallResultHandler");
	}
	
	public void BuyGoldenRabbitMiddle() {
		AndroidTools.Instance.pay(17, 400, 3, gameObject.name, "BuyGoldenRabbitMiddleResultHandler");
	}
		
	public void BuyGoldenRabbitLarge() 	{
		AndroidTools.Instance.pay(18, 800, 3, gameObject.name, "BuyGoldenRabbitLargeResultHandler");
	}
	
	public void BuyGoldenRabbitExtra() 	{
		AndroidTools.Instance.pay(19, 1500, 3, gameObject.name, "BuyGoldenRabbitExtraResultHandler");
	}

	public void BuyRevive() {
		// Id 15; its handler changes no profile field and only reports the outcome to the battle
		// UI.
		AndroidTools.Instance.pay(15, 200, 1, gameObject.name, "BuyReviveResultHandler");
	}
	
	// 关卡解锁回调函数
	public void UnlockChallengeResultHandler(string result) {
		// Only the exact string "0" counts as success. Any other value, including null or empty,
		// leaves success false, and the home UI is still notified so it can react to the failure.
		bool success = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作			
			success = true;
			// getProfile() is called again for every field, so each write lands on whatever object
			// it returns at that moment. SaveAll runs only after all five changes, so they are
			// persisted together.
			UIMidlt.myMidlt.getProfile().levelProgress[1][0] = 1;
			UIMidlt.myMidlt.getProfile().goldenRabbit += 200;
			UIMidlt.myMidlt.getProfile().bread += 50;
			UIMidlt.myMidlt.getProfile().milk += 50;
			UIMidlt.myMidlt.getProfile().key += 4;
			UIMidlt.myMidlt.getProfile().SaveAll();
			// The value passed to RecordPayInfo differs by item. It is 10 here, in UnlockMinute
			// and in UnlockAllSkill; 6 for areas and the skill bundle; 4 for single skills, towers
			// and the middle rabbit pack; 2 for the small pack and revive; 8 for the large pack;
			// and 15 for daily and the extra pack.
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(10);
		}
		
		// The lookup uses the instantiated clone's name. If the home UI isn't in the scene,
		// nothing is notified, but the rewards above are already saved.
		GameObject temp = GameObject.Find("homeUI(Clone)");
		if(temp != null) {
			temp.GetComponent<homecontral>().OnBuyResult(success);
		}
	}
	
	public void UnlockMinuteResultHandler(string result) {
		bool success = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作			
			success = true;
			// Same grants as the challenge unlock (200 golden rabbits, 50 bread, 50 milk, 4 keys);
			// only the progress slot differs, [2][0] instead of [1][0].
			UIMidlt.myMidlt.getProfile().levelProgress[2][0] = 1;
			UIMidlt.myMidlt.getProfile().goldenRabbit += 200;
			UIMidlt.myMidlt.getProfile().bread += 50;
			UIMidlt.myMidlt.getProfile().milk += 50;
			UIMidlt.myMidlt.getProfile().key += 4;
			UIMidlt.myMidlt.getProfile().SaveAll();
			
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(10);
		}
		
		GameObject temp = GameObject.Find("homeUI(Clone)");
		if(temp != null) {
			temp.GetComponent<homecontral>().OnBuyResult(success);
		}		
	}	
	
	public void UnlockSnowfieldResultHandler(string result) {
		bool success = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作			
			success = true;
			// Area unlocks write row 0 of levelProgress and grant half the level-unlock amounts:
			// 25 bread, 25 milk, 2 keys, and no golden rabbits.
			UIMidlt.myMidlt.getProfile().levelProgress[0][1] = 1;
			UIMidlt.myMidlt.getProfile().bread += 25;
			UIMidlt.myMidlt.getProfile().milk += 25;
			UIMidlt.myMidlt.getProfile().key += 2;
			UIMidlt.myMidlt.getProfile().SaveAll();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(6);	
		}
		
		// Area results go to the themscontral component on "themUI(Clone)", not to the home UI
		// used by the two level unlocks.
		GameObject temp = GameObject.Find("themUI(Clone)");
		if(temp != null) {
			temp.GetComponent<themscontral>().OnBuyResult(success);
		}			
	}
	
	public void UnlockVolcanoResultHandler(string result) {	
		bool success = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作	
			success = true;
			// Index 2 of row 0: Volcano follows Snowfield ([0][1]), and Desert, Seabed and Swamp
			// continue with 3, 4 and 5.
			UIMidlt.myMidlt.getProfile().levelProgress[0][2] = 1;
			UIMidlt.myMidlt.getProfile().bread += 25;
			UIMidlt.myMidlt.getProfile().milk += 25;
			UIMidlt.myMidlt.getProfile().key += 2;
			UIMidlt.myMidlt.getProfile().SaveAll();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(6);
			
		}
		
		GameObject temp = GameObject.Find("themUI(Clone)");
		if(temp != null) {
			temp.GetComponent<themscontral>().OnBuyResult(success);
		}	
	}
	
	public void UnlockDesertResultHandler(string result) {
		bool success = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作	
			success = true;
			UIMidlt.myMidlt.getProfile().levelProgress[0][3] = 1;
			UIMidlt.myMidlt.getProfile().bread += 25;
			UIMidlt.myMidlt.getProfile().milk += 25;
			UIMidlt.myMidlt.getProfile().key += 2;
			UIMidlt.myMidlt.getProfile().SaveAll();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(6);
			
		}
		
		GameObject temp = GameObject.Find("themUI(Clone)");
		if(temp != null) {
			temp.GetComponent<themscontral>().OnBuyResult(success);
		}	
	}
	
	public void UnlockSeabedResultHandler(string result) {
		bool success = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作	
			success = true;
			UIMidlt.myMidlt.getProfile().levelProgress[0][4] = 1;
			UIMidlt.myMidlt.getProfile().bread += 25;
			UIMidlt.myMidlt.getProfile().milk += 25;
			UIMidlt.myMidlt.getProfile().key += 2;
			UIMidlt.myMidlt.getProfile().SaveAll();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(6);
			
		}
		
		GameObject temp = GameObject.Find("themUI(Clone)");
		if(temp != null) {
			temp.GetComponent<themscontral>().OnBuyResult(success);
		}
	}
	
	public void UnlockSwampResultHandler(string result) {
		bool success = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作	
			success = true;
			UIMidlt.myMidlt.getProfile().levelProgress[0][5] = 1;
			UIMidlt.myMidlt.getProfile().bread += 25;
			UIMidlt.myMidlt.getProfile().milk += 25;
			UIMidlt.myMidlt.getProfile().key += 2;
			UIMidlt.myMidlt.getProfile().SaveAll();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(6);
			
		}
		
		GameObject temp = GameObject.Find("themUI(Clone)");
		if(temp != null) {
			temp.GetComponent<themscontral>().OnBuyResult(success);
		}	
	}	
	
	// 技能解锁回调函数
	public void UnlockThunderResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// Skill handlers persist with SaveItem, while the level and area handlers use SaveAll.
			UIMidlt.myMidlt.getProfile().skillUnlocked[0] = true;
			// The grant differs per skill: Thunder +1, Landmine +3, Freeze +2, Shackles +2, Super
			// +2.
			UIMidlt.myMidlt.getProfile().thunder++;	
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);						
		}
		
		// Both the battle screen and the shop are notified when present, so a skill unlock can
		// come from either screen. Each lookup is independent, so none, one or both may receive
		// the result.
		GameObject temp = GameObject.Find("BattleMain");
		if(temp != null) {
			temp.GetComponent<BattleUIController>().OnSkillUnlockResult(shopBuyResult);
		}			
		
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnSkillUnlockResult(shopBuyResult);
		}
	}
	
	public void UnlockLandmineResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			UIMidlt.myMidlt.getProfile().skillUnlocked[1] = true;
			// Landmine gets +3 uses with its unlock, more than any other single skill.
			UIMidlt.myMidlt.getProfile().landmine += 3;	
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);			
		}
		
		GameObject temp = GameObject.Find("BattleMain");
		if(temp != null) {
			temp.GetComponent<BattleUIController>().OnSkillUnlockResult(shopBuyResult);
		}			
		
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnSkillUnlockResult(shopBuyResult);
		}
	}
	
	public void UnlockFreezeResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			UIMidlt.myMidlt.getProfile().skillUnlocked[2] = true;
			UIMidlt.myMidlt.getProfile().freeze += 2;	
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);			
		}
		
		GameObject temp = GameObject.Find("BattleMain");
		if(temp != null) {
			temp.GetComponent<BattleUIController>().OnSkillUnlockResult(shopBuyResult);
		}			
		
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnSkillUnlockResult(shopBuyResult);
		}
	}
	
	public void UnlockShacklesResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			UIMidlt.myMidlt.getProfile().skillUnlocked[3] = true;
			// Shackles' unlock grants 2 uses, like Freeze and Super.
			UIMidlt.myMidlt.getProfile().shackles += 2;	
			
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);			
		}
		
		GameObject temp = GameObject.Find("BattleMain");
		if(temp != null) {
			temp.GetComponent<BattleUIController>().OnSkillUnlockResult(shopBuyResult);
		}			
		
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnSkillUnlockResult(shopBuyResult);
		}		
	}
	
	public void UnlockSuperResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			UIMidlt.myMidlt.getProfile().skillUnlocked[4] = true;
			UIMidlt.myMidlt.getProfile().super += 2;	
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);						
		}
		
		GameObject temp = GameObject.Find("BattleMain");
		if(temp != null) {
			temp.GetComponent<BattleUIController>().OnSkillUnlockResult(shopBuyResult);
		}			
		
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnSkillUnlockResult(shopBuyResult);
		}
	}
	
	public void UnlockAllSkillResultHandler(string result) {
		bool shopBuyResult = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;			
			// The loop bound comes from UIMidlt.myMidlt.skillCount, not from the array length.
			// Indices 0 to skillCount−1 are set to true, including skills already unlocked.
			for(int i = 0; i <UIMidlt.myMidlt.skillCount; ++i) {
				UIMidlt.myMidlt.getProfile().skillUnlocked[i] = true;
			}
			
			// These grants equal the sum of the five single unlocks: 1 + 3 + 2 + 2 + 2, which is 9
			// items.
			UIMidlt.myMidlt.getProfile().thunder++;
			UIMidlt.myMidlt.getProfile().landmine += 3;
			UIMidlt.myMidlt.getProfile().freeze += 2;
			UIMidlt.myMidlt.getProfile().shackles += 2;
			UIMidlt.myMidlt.getProfile().super += 2;
			UIMidlt.myMidlt.getProfile().SaveItem();
			
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(10);			
		}
		
		// Unlike the single-skill handlers, only the shop is notified here; BattleMain is not
		// searched for.
		GameObject temp = GameObject.Find("ShopUI(Clone)");
		if(temp != null) {
			temp.GetComponent<ShopControl>().OnSkillUnlockResult(shopBuyResult);
		}
		
	}
	
	
	// 塔解锁回调函数
	public void UnlockRedBullResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// Tower unlocks only set their flag and grant no items. The result goes to the shop's
			// OnTowerUnlockResult, not to OnSkillUnlockResult.
			UIMidlt.myMidlt.getProfile().chargeTowerUnlocked[0] = true;
			UIMidlt.myMidlt.getProfile().SaveItem();
			
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);						
		}
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnTowerUnlockResult(shopBuyResult);
		}
	}
	
	public void UnlockBatteryResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// Index 1 of chargeTowerUnlocked belongs to Battery, the second tower in the id
			// sequence (id 10).
			UIMidlt.myMidlt.getProfile().chargeTowerUnlocked[1] = true;
			
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);						
		}
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnTowerUnlockResult(shopBuyResult);
		}
	}
	
	public void UnlockLaserResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			UIMidlt.myMidlt.getProfile().chargeTowerUnlocked[2] = true;
			
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);						
		}
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnTowerUnlockResult(shopBuyResult);
		}
	}
	public void UnlockBoomerangLauncherResultHandler(string result) {		
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// Index 3 belongs to BoomerangLauncher (id 12); the index always equals the pay id
			// minus 9 for the tower range.
			UIMidlt.myMidlt.getProfile().chargeTowerUnlocked[3] = true;
			
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);						
		}
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnTowerUnlockResult(shopBuyResult);
		}
	}
	
	public void UnlockGeneratorResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// Generator is id 13, so its index is 13 − 9 = 4.
			UIMidlt.myMidlt.getProfile().chargeTowerUnlocked[4] = true;
			
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);						
		}
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnTowerUnlockResult(shopBuyResult);
		}
	}
	
	public void UnlockCoinTreeResultHandler(string result) {
		bool shopBuyResult = false;		
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// CoinTree is id 14, the last tower, at index 14 − 9 = 5.
			UIMidlt.myMidlt.getProfile().chargeTowerUnlocked[5] = true;
			UIMidlt.myMidlt.getProfile().SaveItem();
			
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);						
		}
		GameObject temp1 = GameObject.Find("ShopUI(Clone)");
		if(temp1 != null) {
			temp1.GetComponent<ShopControl>().OnTowerUnlockResult(shopBuyResult);
		}
	}
		
	public void BuyDailyResultHandler(string result) {		
		bool shopBuyResult = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// Largest grant in this class: 1000 golden rabbits, 100 bread, 100 milk, 8 keys. It is
			// saved with SaveItem even though it changes the same fields that the level handlers
			// save with SaveAll.
			UIMidlt.myMidlt.getProfile().goldenRabbit += 1000;
			UIMidlt.myMidlt.getProfile().bread += 100;
			UIMidlt.myMidlt.getProfile().milk += 100;
			UIMidlt.myMidlt.getProfile().key += 8;
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(15);
		}
		
		// Daily is the only purchase reported to both the shop and the home UI, through
		// OnDailyBuyResult and OnBuyResult respectively.
		GameObject temp = GameObject.Find("ShopUI(Clone)");
		if(temp != null) {
			temp.GetComponent<ShopControl>().OnDailyBuyResult(shopBuyResult);
		}
		
		GameObject homeTemp = GameObject.Find("homeUI(Clone)");
		if(homeTemp != null) {
			homeTemp.GetComponent<homecontral>().OnBuyResult(shopBuyResult);
		}
	}
	
	//for new shop buyer
	public void BuySkillResultHandler(string result) {		
		bool shopBuyResult = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// The bundle adds uses only and unlocks nothing, so skillUnlocked is unchanged. The
			// quantities are five times the per-skill unlock grants for Thunder and Landmine (1→5,
			// 3→20) and five times for the others (2→10).
			UIMidlt.myMidlt.getProfile().thunder += 5;
			UIMidlt.myMidlt.getProfile().landmine += 20;
			UIMidlt.myMidlt.getProfile().freeze += 10;
			UIMidlt.myMidlt.getProfile().shackles += 10;
			UIMidlt.myMidlt.getProfile().super += 10;
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(6);
		}
		
		GameObject temp = GameObject.Find("ShopUI(Clone)");
		if(temp != null) {
			// OnSkillBuyResult is separate from OnSkillUnlockResult, so the shop can tell a bundle
			// purchase from an unlock.
			temp.GetComponent<ShopControl>().OnSkillBuyResult(shopBuyResult);
		}
		
	}
	
	public void BuyGoldenRabbitSmallResultHandler(string result) {
		bool shopBuyResult = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// The four packs grant 40, 85, 180 and 360 golden rabbits. Each is saved with SaveItem
			// and reported only to the shop's OnGoldenRabbitBuyResult.
			UIMidlt.myMidlt.getProfile().goldenRabbit += 40;
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(2);
		}
		
		GameObject temp = GameObject.Find("ShopUI(Clone)");
		if(temp != null) {
			temp.GetComponent<ShopControl>().OnGoldenRabbitBuyResult(shopBuyResult);
		}
	}
	
	public void BuyGoldenRabbitMiddleResultHandler(string result) {
		bool shopBuyResult = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// 85 is the middle pack, reported with RecordPayInfo(4).
			UIMidlt.myMidlt.getProfile().goldenRabbit += 85;
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(4);
		}
		
		GameObject temp = GameObject.Find("ShopUI(Clone)");
		if(temp != null) {
			temp.GetComponent<ShopControl>().OnGoldenRabbitBuyResult(shopBuyResult);
		}
	}

	public void BuyGoldenRabbitLargeResultHandler(string result) {
		bool shopBuyResult = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// 180 is the large pack, reported with RecordPayInfo(8).
			UIMidlt.myMidlt.getProfile().goldenRabbit += 180;
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(8);
		}
		
		GameObject temp = GameObject.Find("ShopUI(Clone)");
		if(temp != null) {
			temp.GetComponent<ShopControl>().OnGoldenRabbitBuyResult(shopBuyResult);
		}
	}
	
	public void BuyGoldenRabbitExtraResultHandler(string result) {
		bool shopBuyResult = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// 360 is the extra pack, reported with RecordPayInfo(15), the same value as the daily
			// purchase.
			UIMidlt.myMidlt.getProfile().goldenRabbit += 360;
			UIMidlt.myMidlt.getProfile().SaveItem();
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(15);
		}
		
		GameObject temp = GameObject.Find("ShopUI(Clone)");
		if(temp != null) {
			temp.GetComponent<ShopControl>().OnGoldenRabbitBuyResult(shopBuyResult);
		}
	}
	
	public void BuyReviveResultHandler(string result) {
		bool shopBuyResult = false;
		if (result == "0") {
			//支付成功，在这里处理相关操作
			shopBuyResult = true;
			// No profile field is changed and nothing is saved; the only effect of success here is
			// the RecordPayInfo call and the flag passed on below.
			UIMidlt.myMidlt.getNetUntils().RecordPayInfo(2);
		}
		
		// Only the battle screen receives the revive result, through OnReviveBuyResult. If
		// "BattleMain" isn't found, the result has no visible effect.
		GameObject temp = GameObject.Find("BattleMain");
		if(temp != null) {
			temp.GetComponent<BattleUIController>().OnReviveBuyResult(shopBuyResult);
		}
	}
}
