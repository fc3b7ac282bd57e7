/*
 * Build must run first in each test. It destroys the previous objects, clears the saved prefs,
 * rebuilds the scene through Program.BuildScene, points NetUntils at a loopback listener and
 * captures standard output in a fresh buffer. Press and PayFor then drive the game, and Tips,
 * Saved, records and AssertPaid read back what it logged, saved and reported.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

// 测试场景：与启动（Program.BuildScene）一样搭建，支付记录发到本机的监听端，提示从标准输出读取
static class Scene {
	static GameObject[] objects = new GameObject[0];
	static HttpListener listener;
	static string listenerUrl;
	public static List<string> records = new List<string>();
	static StringWriter output;

	// 从空场景开始，返回玩家存档
	public static Profile Build() {
		foreach (GameObject obj in objects) {
			Object.Destroy(obj);
		}
		PlayerPrefs.DeleteAll();
		objects = Program.BuildScene();
		// One listener serves the whole test run, since it starts only on the first Build. The
		// records list is cleared on every Build instead.
		if (listener == null) {
			listenerUrl = "http://127.0.0.1:" + FreePort() + "/";
			listener = new HttpListener();
			listener.Prefixes.Add(listenerUrl);
			listener.Start();
			_ = Serve();
		}
		records.Clear();
		UIMidlt.myMidlt.getNetUntils().serverUrl = listenerUrl;
		output = new StringWriter();
		// Debug.Log writes to Console, so redirecting Console here turns each logged tip into one
		// line of Tips.
		System.Console.SetOut(output);
		return UIMidlt.myMidlt.getProfile();
	}

	// 像点击按钮一样
	public static void Press(string button) {
		GameObject.Find("PurchaseController").SendMessage(button);
	}

	// 测试自己让计费替身为这一单付款，再点按钮
	public static void PayFor(string button) {
		// Order resets the flag after answering, so only the next order is paid.
		BillingService.payNextOrder = true;
		Press(button);
	}

	public static string[] Tips() {
		return output.ToString().Split('\n', System.StringSplitOptions.RemoveEmptyEntries);
	}

	public static string[] Saved() {
		return File.Exists("PlayerPrefs.txt") ? File.ReadAllLines("PlayerPrefs.txt") : new string[0];
	}

	// 存档里有 saved 这一行，支付记录为 money 元，界面提示正是 tips
	public static void AssertPaid(string saved, int money, params string[] tips) {
		Assert.Contains(saved, Saved());
		Assert.Equal(new[] { "?money=" + money }, records);
		Assert.Equal(tips, Tips());
	}

	public static int[] Goods(Profile profile) {
		return new[] { profile.goldenRabbit, profile.bread, profile.milk, profile.key };
	}

	public static int[] Skills(Profile profile) {
		return new[] { profile.thunder, profile.landmine, profile.freeze, profile.shackles, profile.super };
	}

	public static int FreePort() {
		TcpListener tcp = new TcpListener(IPAddress.Loopback, 0);
		tcp.Start();
		int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
		tcp.Stop();
		return port;
	}

	static async Task Serve() {
		while (true) {
			HttpListenerContext context = await listener.GetContextAsync();
			// Query keeps its leading "?", as in ?money=10. It is recorded before the response
			// closes, so the record already exists when the request returns.
			records.Add(context.Request.Url.Query);
			context.Response.Close();
		}
	}
}
