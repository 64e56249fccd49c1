// Stands in for the parts of Unity that the project uses, as Unity does not run here.
using System;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public static List<Object> all = new List<Object>();
		public string name;
		public Object () { all.Add(this); }
		public override string ToString () { return name; }
	}
	public class ScriptableObject : Object {}
	public class Sprite : Object {}
	public class GUIStyle {}
	public static class Mathf {
		public static int Max (int a, int b) { return Math.Max(a, b); }
	}
}

namespace UnityEditor {
	using UnityEngine;
	public class CustomEditor : Attribute { public CustomEditor (Type type) {} }
	public class Editor : ScriptableObject {
		public Object target;
		/// <summary>
		/// Draws nothing here; Unity's base OnInspectorGUI draws the default inspector.
		/// </summary>
		public virtual void OnInspectorGUI () {}
	}
	public static class EditorStyles {
		public static GUIStyle boldLabel = new GUIStyle();
	}
	public static class EditorGUILayout {
		public static string[] Edit;
		static T Control<T> (string label, T value, Func<string, T> read) {
			if (Edit?[0] == label) value = read(Edit[1]);
			Console.WriteLine(label + ": " + value);
			return value;
		}
		public static void Space () { Console.WriteLine(); }
		public static void LabelField (string label, GUIStyle style) { Console.WriteLine(label); }
		public static bool Toggle (string label, bool value) { return Control(label, value, bool.Parse); }
		public static int IntField (string label, int value) { return Control(label, value, int.Parse); }
		public static float FloatField (string label, float value) { return Control(label, value, float.Parse); }
		public static float Slider (string label, float value, float min, float max) { return Control(label, value, text => Math.Clamp(float.Parse(text), min, max)); }
		public static Enum EnumPopup (string label, Enum value) { return Control(label, value, text => (Enum) Enum.Parse(value.GetType(), text)); }
		/// <summary>
		/// Ignores type, so any object with that name matches; Unity's ObjectField accepts only
		/// objects of that type.
		/// </summary>
		public static Object ObjectField (string label, Object obj, Type type) { return Control(label, obj, text => Object.all.Find(made => made.name == text)); }
	}
}
