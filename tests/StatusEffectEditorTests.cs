/*
 * Checks StatusEffectEditor by feeding its inspector scripted edits through the EditorGUILayout
 * stub, then reading the StatusEffect fields it changed. Each test starts with a new effect,
 * because MSTest creates a new class instance for every test method.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEditor;
using UnityEngine;

[TestClass]
public class StatusEffectEditorTests {
	StatusEffect effect = new StatusEffect();

	/// <summary>
	/// Each edit is a label=value pair applied on its own inspector pass. The value is stored only
	/// if that pass draws a control with that label, which is how hidden fields are detected.
	/// </summary>
	void Show (params string[] edits) {
		Editor editor = new StatusEffectEditor { target = effect };
		foreach (string edit in edits) {
			EditorGUILayout.Edit = edit.Split('=');
			editor.OnInspectorGUI();
		}
	}

	[TestMethod]
	public void TogglesHideTheirFields () {
		Show("Activation Mode=OnTick");
		Assert.AreEqual(ApplyMode.OnApply, effect.mode);
		Show("Is Child=true", "Activation Mode=OnTick");
		Assert.AreEqual(ApplyMode.OnTick, effect.mode);
		Sprite flame = new Sprite { name = "Flame" };
		Show("Show On HUD=true", "Sprite Icon=Flame", "Show On HUD=false");
		Assert.AreSame(flame, effect.icon);
	}

	[TestMethod]
	public void SizeResizesTheEffectsList () {
		Effect burn = new Effect { name = "Burn" };
		Show("Size=3", "Element 1=Burn", "Size=2");
		CollectionAssert.AreEqual(new[] { null, burn }, effect.myEffects);
		Show("Size=-1");
		Assert.AreEqual(0, effect.myEffects.Count);
	}

	[TestMethod]
	public void DurationTypeSetsTheDurationFields () {
		Show("Duration Type=Timed", "Duration=4.5", "Use Tick=true", "Total Ticks=20");
		Assert.AreEqual(4.5f, effect.duration);
		Assert.AreEqual(10, effect.totalTicks);
		Show("Duration Type=Instant");
		Assert.AreEqual(0f, effect.duration);
		Assert.IsFalse(effect.useTicks);
		Assert.AreEqual(3, effect.totalTicks);
	}
}
