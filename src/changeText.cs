using UnityEngine;
using UnityEngine.UI;

public class changeText : MonoBehaviour {

	public changeText(){

	}
	// Use this for initialization
	public void Start (){
	
		Text Timer = GetComponent<Text>();

		// Needs a Text component on this object; set once at start.
		Timer.text ="⚽";
	}
}
