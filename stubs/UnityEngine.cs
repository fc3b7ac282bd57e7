// Unity 引擎的替身（stand-in），不是 Unity 本身：只有本游戏脚本和启动用到的成员，让游戏代码能在引擎外运行。
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		// 从场景中移除对象
		public static void Destroy(Object obj) {
			// The object is removed from the live list at once, unlike Unity, which destroys it
			// only after the current frame's update.
			GameObject.live.Remove(obj as GameObject);
		}
	}

	public class Component: Object {
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour: Component {
	}

	public class GameObject: Object {
		// 场景中存活的对象
		internal static List<GameObject> live = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string name;

		public GameObject(string name) {
			this.name = name;
			live.Add(this);
		}

		public static GameObject Find(string name) {
			return live.Find(obj => obj.name == name);
		}

		public T AddComponent<T>() where T: Component, new() {
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T: Component {
			return (T)components.Find(component => component is T);
		}

		public void SendMessage(string methodName) {
			SendMessage(methodName, null);
		}

		// 按名字调用每个组件上的方法（公开与否都可），没有接收者时与引擎一样报错
		public void SendMessage(string methodName, object value) {
			bool received = false;
			foreach (Component component in components.ToArray()) {
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null) {
					received = true;
					method.Invoke(component, method.GetParameters().Length == 0 ? null : new object[] { value });
				}
			}
			if (!received) {
				System.Console.Error.WriteLine("SendMessage " + methodName + " has no receiver!");
			}
		}
	}

	public static class Debug {
		public static void Log(object message) {
			System.Console.WriteLine(message);
		}
	}

	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, int> values = new Dictionary<string, int>();

		public static void SetInt(string key, int value) {
			values[key] = value;
		}

		// 每个值写成一行 key=value，存到工作目录的 PlayerPrefs.txt
		public static void Save() {
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in values) {
				lines.Add(pair.Key + "=" + pair.Value);
			}
			File.WriteAllLines(file, lines);
		}

		public static void DeleteAll() {
			values.Clear();
			File.Delete(file);
		}
	}

	public class WWW {
		static HttpClient client = new HttpClient();
		// 与引擎一样，失败只记在 error 里，不抛出
		public string error;

		public WWW(string url) {
			try {
				// The constructor waits here for the whole response, unlike Unity's WWW, whose
				// constructor returns at once and sets error only when the download finishes.
				client.GetAsync(url).Result.EnsureSuccessStatusCode();
			} catch (System.Exception e) {
				error = e.GetBaseException().Message;
			}
		}
	}
}
