using UnityEngine;
using UnityEngine.UI;

public class changeText : MonoBehaviour {

	// Use this for initialization
	public void Start (){
	
		Text ballText = GetComponent<Text>();

		// Needs a Text component on this object; set once at start.
		ballText.text ="⚽";
	}
}
