// Does the Unity editor's part: edits a StatusEffect through its inspector.
using System;
using UnityEditor;
using UnityEngine;

static class Program {
	static void Main () {
		new Sprite { name = "Flame" };
		new Effect { name = "Burn" };
		Editor editor = new StatusEffectEditor { target = new StatusEffect() };
		editor.OnInspectorGUI();
		string line;
		while ((line = Console.ReadLine()) != null) {
			EditorGUILayout.Edit = line.Split('=');
			editor.OnInspectorGUI();
		}
	}
}
