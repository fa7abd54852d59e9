using UnityEngine;

public class matchRotation : MonoBehaviour {

	public GameObject rotationFollow;

	// Update is called once per frame
	void Update () {
		// Copies world rotation every frame; rotationFollow must be assigned first.
		transform.rotation = rotationFollow.transform.rotation;
	}
}
