using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class scoreHolder : MonoBehaviour {
	
	[HideInInspector]
	public int score;
	
	//the text to change
	public Text scoreText;
	public Text timeText;
	
	public Text scoreText2;
	public Text timeText2;
	
	public int seconds;
	public int minutes;
	
	public bool useTimeLimit;
	
	public int timeLimitMinutes;
	public int timeLimiteSeconds;
	
	public int finalSceneIndex=3;
	
	// Use this for initialization
	void Start () {
		// Kept across scene loads so score and time reach the final scene.
		DontDestroyOnLoad(gameObject);
		
		if(useTimeLimit){
			minutes = timeLimitMinutes;
			seconds = timeLimiteSeconds;
			// Both timers tick once per second, starting one second in.
			InvokeRepeating("DecrementTime",1,1);
		}else
			InvokeRepeating("IncrementTime",1,1);
			
			
	}
	
	void IncrementTime(){
			
			// Counting pauses while the final scene is active.
			if(SceneManager.GetActiveScene().buildIndex!=finalSceneIndex){
			seconds++;
			
			if(seconds>=60){
				seconds=0;
				minutes++;
			}
			}
	}
	
	void DecrementTime(){
			
			seconds--;

			// The round ends when the time reaches 0:00.
			if(minutes<=0 && seconds <=0){
				CancelInvoke();
				LoadFinalLevel();
				
				}
			if(seconds<0){
				seconds=59;
				minutes--;
			}
	}
	// Update is called once per frame
	void Update () {
		
		
		scoreText.text = "Score: " + score;
		scoreText2.text = "Score: " + score;
		
		// Seconds pad to two digits, so 3 minutes 5 seconds shows 3:05.
		timeText.text = minutes + ":" + seconds.ToString("00");
		timeText2.text = minutes + ":" + seconds.ToString("00");
		
		
		//DEBUGGING KEY to go to the end
		if (Input.GetKeyDown(KeyCode.T) ){
			LoadFinalLevel();
		}
	
	
	}
	
	
	//Load the final Scene
	void LoadFinalLevel() {
		SceneManager.LoadScene(finalSceneIndex);
	}
	
	public void StopInvoke(){
		CancelInvoke();
	}
}
