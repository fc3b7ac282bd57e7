/*
 * Receives purchase results for the battle screen and logs a success or failure tip.
 */
using UnityEngine;

public class BattleUIController: MonoBehaviour {
	public void OnSkillUnlockResult(bool success) {
		Debug.Log(success ? "购买成功" : "购买失败");
	}

	public void OnReviveBuyResult(bool success) {
		Debug.Log(success ? "复活成功" : "复活失败");
	}
}
