using UnityEngine;

// 与 Android 计费端的桥
public class AndroidTools {
	public static AndroidTools Instance = new AndroidTools();

	// 向计费端下单，结果（"0" 为支付成功）像 UnitySendMessage 一样交给 objectName 对象上名为 callback 的方法
	public void pay(int payCode, int price, int type, string objectName, string callback) {
		string result = BillingService.Order(payCode, price, type);
		GameObject.Find(objectName).SendMessage(callback, result);
	}
}
