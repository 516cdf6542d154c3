// Stand-in for the Unity engine: only the UnityEngine members that this project calls, so that
// its scripts build and run outside the engine. PlayerPrefs keeps its keys in memory only.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		public static void print(object message){
			System.Console.WriteLine(message);
		}

		// Calls the component's method of that name, private ones included, as the engine calls
		// Start and Update.
		public void SendMessage(string methodName){
			GetType().GetMethod(methodName,BindingFlags.Instance|BindingFlags.Public|BindingFlags.NonPublic).Invoke(this,BindingFlags.DoNotWrapExceptions,null,null,null);
		}
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string,object> values=new Dictionary<string,object>();

		public static void SetInt(string key,int value){
			values[key]=value;
		}

		public static int GetInt(string key){
			return values.TryGetValue(key,out object value)&&value is int number?number:0;
		}

		public static void SetString(string key,string value){
			values[key]=value;
		}

		public static string GetString(string key){
			return values.TryGetValue(key,out object value)&&value is string text?text:"";
		}

		public static void DeleteAll(){
			values.Clear();
		}
	}
}
