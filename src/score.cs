using UnityEngine;
using UnityEngine.UI;

public class score : MonoBehaviour {

	// Use this for initialization
	void Start () {
		//find and assign the score canvas automatically
			if(scoreCanvas == null)
				scoreCanvas = GameObject.Find("ScoreCanvas");
	
	}

	//The canvas to change
	public GameObject scoreCanvas;

	public int pointsPerAnswer=1;

	//add points to the score canvas
	public void AddPoints()
	{
		// Without a score canvas, points are dropped; the canvas must carry a scoreHolder.
		if(scoreCanvas!=null)
			scoreCanvas.GetComponent<scoreHolder>().score+= pointsPerAnswer;

	}

	//subtract points from the score canvas
	public void SubtractPoints()
	{
		if(scoreCanvas!=null)
		scoreCanvas.GetComponent<scoreHolder>().score-= pointsPerAnswer;

	}
}
