/*
 * Reports a purchase amount to the server as one GET query: for example, money 10 requests
 * serverUrl?money=10.
 */
using UnityEngine;

// 与游戏服务器通信
public class NetUntils {
	public string serverUrl = "http://localhost:8080/";

	// 记录支付，money 单位为元
	public void RecordPayInfo(int money) {
		WWW www = new WWW(serverUrl + "?money=" + money);
		if (www.error != null) {
			// 离线也照常完成购买，只记下错误
			Debug.Log(www.error);
		}
	}
}
