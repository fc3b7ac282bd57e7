/*
 * Logs a success or failure tip for a purchase result passed to it.
 */
using UnityEngine;

public class themscontral: MonoBehaviour {
	public void OnBuyResult(bool success) {
		Debug.Log(success ? "购买成功" : "购买失败");
	}
}
