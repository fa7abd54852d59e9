/*
 * Each ShowRandom call activates one randomly chosen object from the array.
 */
using UnityEngine;

public class showRandom : MonoBehaviour {
	
	public GameObject[] objects;
	
	public void ShowRandom(){
		objects[Random.Range(0,objects.Length)].SetActive(true);
	}
}
