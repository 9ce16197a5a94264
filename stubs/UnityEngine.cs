// A stand-in for the Unity engine.
using System.Collections.Generic;

namespace UnityEngine;

/// <summary>
/// Records the name only; Unity would call the method after the delay.
/// </summary>
public class GameObject { public bool activeSelf; }
public class AudioSource { public void Play() {} }
public class PlayerPrefs {
	static Dictionary<string, float> store = new();
	public static int GetInt(string key) => (int)GetFloat(key);
	public static void SetInt(string key, int value) => store[key] = value;
	public static float GetFloat(string key) => store.GetValueOrDefault(key);
	public static void SetFloat(string key, float value) => store[key] = value;
}
public class MonoBehaviour {
	public string invoked;
	public T GetComponent<T>() where T : new() => new T();
	public void Invoke(string methodName, float time) => invoked = methodName;
	public void CancelInvoke(string methodName) => invoked = null;
}
