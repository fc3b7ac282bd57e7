// Android 计费服务的替身（stand-in），不是真正的计费：不收钱，每笔订单都答未支付（"1"）。
// 只有测试自己的调用（payNextOrder，仅测试程序集可见）能让下一笔订单答 "0"。
public static class BillingService {
	internal static bool payNextOrder;

	// 下单：payCode 计费点，price 价格（分），type 计费类型；返回 "0" 为已支付，其他为未支付
	public static string Order(int payCode, int price, int type) {
		string result = payNextOrder ? "0" : "1";
		payNextOrder = false;
		return result;
	}
}
