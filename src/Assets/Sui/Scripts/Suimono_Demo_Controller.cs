/*
 * Declares serializable enums naming demo controller kinds and trigger kinds.
 */
using UnityEngine;


#region "Enums"
[System.Serializable]
public enum Sui_Demo_ControllerType { none, character, boat }
[System.Serializable]
public enum Sui_Demo_TriggerType { switchtovehicle, watersurface };
#endregion
