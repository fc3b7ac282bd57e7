/*
 * Receives the shop's purchase results. All five callbacks pass the flag to ShowTip, which logs
 * one shared success or failure tip.
 */
using UnityEngine;

public class ShopControl: MonoBehaviour {
	public void OnSkillUnlockResult(bool success) {
		ShowTip(success);
	}

	public void OnTowerUnlockResult(bool success) {
		ShowTip(success);
	}

	public void OnDailyBuyResult(bool success) {
		ShowTip(success);
	}

	public void OnSkillBuyResult(bool success) {
		ShowTip(success);
	}

	public void OnGoldenRabbitBuyResult(bool success) {
		ShowTip(success);
	}

	// 提示购买结果
	void ShowTip(bool success) {
		Debug.Log(success ? "购买成功" : "购买失败");
	}
}
