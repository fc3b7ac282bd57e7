/*
 * Shares one Profile and one NetUntils through the static myMidlt, which the constructor sets to
 * the latest instance created.
 */
using UnityEngine;

public class UIMidlt: MonoBehaviour {
	public static UIMidlt myMidlt;
	// 技能数量：雷电、地雷、冰冻、枷锁、超级
	public int skillCount = 5;
	Profile profile = new Profile();
	NetUntils netUntils = new NetUntils();

	public UIMidlt(){
		myMidlt = this;
	}

	public Profile getProfile() {
		return profile;
	}

	public NetUntils getNetUntils() {
		return netUntils;
	}
}
