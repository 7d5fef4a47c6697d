// Stands in for the Unity engine: only the members that src/ calls. A rotation is kept as Euler angles.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour {
	public void SendMessage (string methodName, object value = null) {
		// Finds only non-public instance methods, whereas Unity also calls public ones.
		GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, value == null ? null : new[] { value });
	}
}

public class GameObject {
	public Transform transform = new();
}

public class Transform {
	public Vector3 position;
	public Quaternion rotation;
	double yaw => rotation.eulerAngles.y * Math.PI / 180;
	/// <summary>
	/// Pitch is ignored, unlike Unity, whose forward follows the whole rotation.
	/// </summary>
	public Vector3 forward => new((float)Math.Sin(yaw), 0, (float)Math.Cos(yaw));
	public Vector3 right => new((float)Math.Cos(yaw), 0, (float)-Math.Sin(yaw));
	public void Rotate (float x, float y, float z) => rotation.eulerAngles += new Vector3(x, y, z);
}

public struct Vector3 {
	public float x, y, z;
	public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	public static Vector3 operator + (Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator * (Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public struct Quaternion {
	public Vector3 eulerAngles;
	public static Quaternion Euler (float x, float y, float z) => new() { eulerAngles = new(x, y, z) };
}

public enum KeyCode { Space, LeftAlt }

public static class Input {
	public static HashSet<string> keys = new();
	public static Dictionary<string, float> axes = new();
	public static bool GetKey (string name) => keys.Contains(name);
	public static bool GetKey (KeyCode key) => GetKey(key.ToString().ToLower());
	public static float GetAxis (string axisName) => axes.GetValueOrDefault(axisName);
}

public static class Time {
	public static float time;
}

public class Collision { }
