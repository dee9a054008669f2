// A plain stand-in for the Unity engine
using System.Reflection;

namespace UnityEngine;

public enum KeyCode { W, A, S, D, T, LeftShift }

public struct Vector3 (float x, float y, float z) {
	public float x = x, y = y, z = z;
	public static Vector3 zero;
	public static Vector3 operator + (Vector3 a, Vector3 b) => new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z);
	public static Vector3 operator - (Vector3 a, Vector3 b) => a + b * -1;
	public static Vector3 operator * (Vector3 a, float d) => new Vector3 (a.x * d, a.y * d, a.z * d);
	public override string ToString () => $"({x:0.##}, {y:0.##}, {z:0.##})";
}

// a turn about y only
public struct Quaternion {
	float y;
	public static Quaternion Euler (float x, float y, float z) => new Quaternion { y = y };
	public static Vector3 operator * (Quaternion q, Vector3 v) {
		float r = q.y * MathF.PI / 180, cos = MathF.Cos (r), sin = MathF.Sin (r);
		return new Vector3 (v.x * cos + v.z * sin, v.y, v.z * cos - v.x * sin);
	}
}

public static class Mathf {
	public static float LerpAngle (float a, float b, float t) => a + (((b - a) % 360 + 540) % 360 - 180) * t;
}

public static class Time {
	/// <summary>
	/// Fixed per frame, unlike Unity's measured frame time.
	/// </summary>
	public const float deltaTime = 0.02f;
}

public static class Input {
	public static string[] words = [], lastWords = [];
	public static bool GetKey (KeyCode key) => words.Contains (key.ToString ());
	public static bool GetKeyDown (KeyCode key) => GetKey (key) && !lastWords.Contains (key.ToString ());
	/// <summary>
	/// Keys give -1, 0 or 1 without smoothing; other names sum the line's numbers instead of
	/// throwing as Unity does for undefined axes.
	/// </summary>
	public static float GetAxis (string name) => name == "Vertical" ? GetKey (KeyCode.W).CompareTo (GetKey (KeyCode.S)) : name == "Horizontal" ? GetKey (KeyCode.D).CompareTo (GetKey (KeyCode.A)) : words.Sum (w => float.TryParse (w, out var m) ? m : 0);
}

public class Transform {
	public Vector3 position, eulerAngles;
	public void Rotate (float x, float y, float z) => eulerAngles += new Vector3 (x, y, z);
	public Vector3 TransformDirection (Vector3 direction) => Quaternion.Euler (0, eulerAngles.y, 0) * direction;
	public void LookAt (Transform target) {
		var d = target.position - position;
		eulerAngles.y = MathF.Atan2 (d.x, d.z) * 180 / MathF.PI;
	}
}

public class Component {
	public GameObject gameObject;
	public Transform transform => gameObject.transform;
	public T GetComponent<T> () => gameObject.GetComponent<T> ();
}

public class MonoBehaviour : Component { }

public class Animator : Component {
	public Dictionary<string, object> parameters = new ();
	public void SetFloat (string name, float value) => parameters[name] = value;
	public void SetBool (string name, bool value) => parameters[name] = value;
	public bool GetBool (string name) => parameters.GetValueOrDefault (name) is true;
}

public class CharacterController : Component {
	public void Move (Vector3 motion) => transform.position += motion;
}

public class GameObject {
	static List<GameObject> all = new ();
	public string name;
	public Transform transform = new ();
	List<Component> components = new ();
	public GameObject (string name) { this.name = name; all.Add (this); }
	public static GameObject Find (string name) => all.Find (g => g.name == name);
	public T AddComponent<T> () where T : Component, new () {
		var c = new T { gameObject = this };
		components.Add (c);
		return c;
	}
	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	public void SendMessage (string name) {
		foreach (var c in components)
			c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (c, null);
	}
}
