/*
 * Builds the scene and then replays each command-line argument, in order, as a button press by
 * sending it as a message name to the PurchaseController object.
 */
using UnityEngine;

// 启动：只做引擎的那部分，搭好场景里的对象，再像点击按钮一样把每个参数（按钮的方法名）发给 PurchaseController
public class Program {
	public static void Main(string[] args) {
		BuildScene();
		foreach (string button in args) {
			GameObject.Find("PurchaseController").SendMessage(button);
		}
	}

	// 场景中的对象，名字与回调函数查找的一致
	public static GameObject[] BuildScene() {
		// The objects are returned so that callers such as the test scene can destroy them before
		// building again.
		return new GameObject[] {
			new GameObject("UIMidlt").AddComponent<UIMidlt>().gameObject,
			new GameObject("homeUI(Clone)").AddComponent<homecontral>().gameObject,
			new GameObject("themUI(Clone)").AddComponent<themscontral>().gameObject,
			new GameObject("ShopUI(Clone)").AddComponent<ShopControl>().gameObject,
			new GameObject("BattleMain").AddComponent<BattleUIController>().gameObject,
			new GameObject("PurchaseController").AddComponent<PurchaseController>().gameObject
		};
	}
}
