using UnityEngine;
using UnityEngine.UI;

public class disableButtons : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The true argument includes inactive children, so hidden buttons are disabled too.
		foreach (Behaviour button in GetComponentsInChildren(typeof(UnityEngine.UI.Button), true))
		{
			Button thisButton = (Button)button;
			thisButton.enabled=false;
		}
	}
	
	
}
