using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEditor;

[CustomEditor(typeof(StatusEffect))]
[System.Serializable]
public class StatusEffectEditor : Editor {

	public StatusEffect script;
	
	public override void OnInspectorGUI () {
		script = (StatusEffect) target;
		// The mode popup appears only while isChild is true; when it is false, mode keeps its last
		// value rather than being reset.
		if(ShowIsChild()) ShowMode();
		EditorGUILayout.Space();
		ShowSprite();
		EditorGUILayout.Space();
		ShowEffectsList();
		EditorGUILayout.Space();
		ShowDuration();
		EditorGUILayout.Space();
	}

	bool ShowIsChild(){
		ShowBoldLabel("Recursive Effects");
		script.isChild = EditorGUILayout.Toggle("Is Child", script.isChild) ;
		return script.isChild;
	}

	void ShowMode() {
		script.mode = (ApplyMode) EditorGUILayout.EnumPopup("Activation Mode", script.mode);
	}

	void ShowSprite(){
		ShowBoldLabel ("HUD");
		script.showHUD = EditorGUILayout.Toggle ("Show On HUD", script.showHUD);
		// When showHUD is off, the icon field is hidden but the stored icon is kept.
		if (script.showHUD) 
			script.icon = EditorGUILayout.ObjectField ("Sprite Icon", script.icon, typeof(Sprite)) as Sprite;
	}

	void ShowEffectsList() {
		ShowBoldLabel("Effects");
		List<Effect> list = script.myEffects;
		// Negative sizes are clamped to 0. Entries are trimmed from the end or padded with null
		// slots, so with 2 items, typing 5 appends 3 nulls and typing 1 keeps only element 0.
		int newCount = Mathf.Max(0, EditorGUILayout.IntField("Size", list.Count));
		while (newCount < list.Count) list.RemoveAt(list.Count - 1);
		while (newCount > list.Count) list.Add(null);
		// Show the elements list
		for( int i = 0; i < list.Count; i++)
			list[i] = EditorGUILayout.ObjectField("Element " + i, list[i], typeof(Effect)) as Effect;
	}

	void ShowDuration(){
		ShowBoldLabel ("Duration Options");
		script.durationType = (StatusEffectDurationType) EditorGUILayout.EnumPopup ("Duration Type", script.durationType);
		// Instant resets duration to 0 and ticks to the default 3, so
		// stale values never linger.
		if (script.durationType == StatusEffectDurationType.Instant) {
			script.duration = 0;
			script.useTicks = false;
			script.totalTicks = 3;
		}
		else {
			// Duration is not clamped here, so any float typed, including a negative one, is
			// stored.
			script.duration = EditorGUILayout.FloatField ("Duration", script.duration);
			script.useTicks = EditorGUILayout.Toggle ("Use Tick", script.useTicks);
			// The slider's float is cast to int, which truncates toward zero, within 3 to 10.
			// Turning ticks off snaps totalTicks back to 3.
			if (script.useTicks)
				script.totalTicks = (int) EditorGUILayout.Slider ("Total Ticks", script.totalTicks, 3, 10);
			else
				script.totalTicks = 3;
		}
		
	}

	void ShowBoldLabel (string message) {
		EditorGUILayout.LabelField(message, EditorStyles.boldLabel);
	}
}
