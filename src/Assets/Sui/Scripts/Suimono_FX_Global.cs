/*
 * Declares a serializable enum giving inward or outward flow direction.
 */
using UnityEngine;



[System.Serializable]
public enum Suimono_FX_FlowType {inward, outward };
