/*
 * Empty ScriptableObject base type; StatusEffect derives from it and keeps a list of Effects.
 */
using UnityEngine;

public class Effect : ScriptableObject {
}
