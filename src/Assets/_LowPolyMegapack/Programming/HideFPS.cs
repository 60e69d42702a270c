using UnityEngine;

/// <summary>
/// Needs a GUIText on this GameObject; K toggles it each press.
/// </summary>
[System.Serializable]
public class HideFPS : MonoBehaviour {


	// Update is called once per frame,
	public void Update () {

		//pressing "K" on keyboard,
		if(Input.GetKeyDown(KeyCode.K))

			//will disable GUI text,
			GetComponent<GUIText>().enabled = !GetComponent<GUIText>().enabled;
		
	}
}
