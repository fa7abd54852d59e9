/*
 * Each showText call activates one randomly chosen object from the texts array.
 */
using UnityEngine;

public class showTextMessage : MonoBehaviour {

	public GameObject[] texts;

	public void showText (){
		texts[Random.Range(0,texts.Length)].SetActive(true);
	}

	public void showRandomGuyText(){
		
	}
}
