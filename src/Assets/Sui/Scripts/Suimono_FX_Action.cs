/*
 * Declares serializable enums for effect rules, how rules combine, action timing, effect systems
 * and clamping.
 */
using UnityEngine;

#region "Enums"

[System.Serializable]
public enum Sui_FX_Rules { 
	/// <summary>
	/// Each rule carries an explicit integer value, with none as zero.
	/// </summary>
	none = 0, 
	isUnderWater = 1, 
	isAboveWater = 2, 
	isAtWaterSurface = 3, 
	speedIsGreater = 4, 
	speedIsLess = 5, 
	waterDepthGreater = 6, 
	waterDepthLess = 7 
	}
[System.Serializable]
public enum Sui_FX_RuleModifiers {and, or};
[System.Serializable]
public enum Sui_FX_ActionType { none, once, repeat };
[System.Serializable]
public enum Sui_FX_System {none, bubbles, rings, ringfoam, splash, splashdrops};
[System.Serializable]
public enum Sui_FX_ClampType {none, atSurface, belowSurface, aboveSurface};

#endregion
