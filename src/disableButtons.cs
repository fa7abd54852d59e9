/*
 * Once at start, turns off every child Button component, inactive ones included.
 */
using UnityEngine;
using UnityEngine.UI;

public class disableButtons : MonoBehaviour {

	// Use this for initialization
	void Start () {
		foreach (Button button in GetComponentsInChildren<Button>(true))
		{
			button.enabled=false;
		}
	}
	
	
}
