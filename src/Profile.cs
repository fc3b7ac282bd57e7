/*
 * Keeps the player's save data in memory and writes it to PlayerPrefs, one integer key per value.
 * SaveAll writes the level progress and then calls SaveItem, so both paths finish with a single
 * PlayerPrefs.Save. Nothing here reads the values back.
 */
using UnityEngine;

// 玩家存档
public class Profile {
	// 关卡进度[模式][主题]，1 为已解锁；模式 0 冒险、1 挑战、2 分钟；冒险主题 1~5 为雪地、火山、沙漠、海底、沼泽
	public int[][] levelProgress = { new int[6], new int[6], new int[6] };
	public int goldenRabbit;
	public int bread;
	public int milk;
	public int key;
	// 技能数量
	public int thunder;
	public int landmine;
	public int freeze;
	public int shackles;
	public int super;
	public bool[] skillUnlocked = new bool[5];
	// 充能塔：红牛、电池、激光、回旋镖发射器、发电机、摇钱树
	public bool[] chargeTowerUnlocked = new bool[6];

	// 保存物品、技能数量和解锁状态
	public void SaveItem() {
		PlayerPrefs.SetInt("goldenRabbit", goldenRabbit);
		PlayerPrefs.SetInt("bread", bread);
		PlayerPrefs.SetInt("milk", milk);
		PlayerPrefs.SetInt("key", key);
		PlayerPrefs.SetInt("thunder", thunder);
		PlayerPrefs.SetInt("landmine", landmine);
		PlayerPrefs.SetInt("freeze", freeze);
		PlayerPrefs.SetInt("shackles", shackles);
		PlayerPrefs.SetInt("super", super);
		SaveUnlocked("skillUnlocked", skillUnlocked);
		SaveUnlocked("chargeTowerUnlocked", chargeTowerUnlocked);
		PlayerPrefs.Save();
	}

	// 连同关卡进度一起保存
	public void SaveAll() {
		for(int i = 0; i < levelProgress.Length; ++i) {
			for(int j = 0; j < levelProgress[i].Length; ++j) {
				// Each key joins mode and theme, so mode 1, theme 0 is stored as levelProgress1_0.
				PlayerPrefs.SetInt("levelProgress" + i + "_" + j, levelProgress[i][j]);
			}
		}
		SaveItem();
	}

	void SaveUnlocked(string name, bool[] unlocked) {
		for(int i = 0; i < unlocked.Length; ++i) {
			// Each flag becomes 0 or 1 under the name plus its index, so skillUnlocked[4] is
			// stored as skillUnlocked4.
			PlayerPrefs.SetInt(name + i, unlocked[i] ? 1 : 0);
		}
	}
}
