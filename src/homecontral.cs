/*
 * Logs a success or failure tip for each purchase result it receives.
 */
using UnityEngine;

public class homecontral: MonoBehaviour {
	public void OnBuyResult(bool success) {
		Debug.Log(success ? "购买成功" : "购买失败");
	}
}
