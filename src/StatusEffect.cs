/*
 * Holds a status effect's settings: a list of other effects, a HUD icon, when it applies, and
 * timed or instant duration with optional ticks, plus the two enums those fields use.
 */
using UnityEngine;
using System.Collections.Generic;

public class StatusEffect : Effect {
	public bool isChild;
	public ApplyMode mode;
	public bool showHUD;
	public Sprite icon;
	public List<Effect> myEffects = new List<Effect>();
	public StatusEffectDurationType durationType;
	public float duration;
	public bool useTicks;
	public int totalTicks;
}

public enum ApplyMode { OnApply, OnTick, OnExpire }

public enum StatusEffectDurationType { Instant, Timed }
