/*
 * Keeps partnerUI active whenever this object starts or is enabled.
 */
using UnityEngine;

public class uiMatching : MonoBehaviour {

	public GameObject partnerUI;
	public bool disablePartnerOnDisable=true;
	// Use this for initialization
	void Start () {
		partnerUI.SetActive(true);
	}
	
	void OnEnable()
	{
		partnerUI.SetActive(true);
	}
	
	/// <summary>
	/// Hides the partner too, unless disablePartnerOnDisable is cleared.
	/// </summary>
	void OnDisable()
	{
		if(disablePartnerOnDisable)
		partnerUI.SetActive(false);

	}
}
