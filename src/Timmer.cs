/*
 * A one-minute guessing game: Fire1 starts a hidden count of whole elapsed seconds, and Fire2
 * stops it, shows the count and judges it; only a stop that rounds up to exactly 60 wins.
 */
using UnityEngine;

public class Timmer : MonoBehaviour
{
	
	public bool startTimmer = false;
	public float clock;
	public tk2dTextMesh timmer;
	public float startTime;
	public float timeLeft;
	public tk2dTextMesh answer;
	// Use this for initialization
	void Start () {
		answer.text = "Start the Timmer And Good Luck";
		answer.Commit ();
	
	}
	
	// Update is called once per frame
	void Update () {
		//close game
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit ();	
		}
		//start timmer
		if (Input.GetButtonDown ("Fire1") && startTimmer == false) {
			print ("timmer started");
			startTimmer = true;
			startTime = Time.time;
			timeLeft = 0;
			answer.text = "Think 1 Min!";
			answer.Commit();
			// The count is hidden while running, so the player has to judge the minute blind.
			timmer.gameObject.renderer.enabled = false;
		}
		//count
		if (startTimmer == true) {
			// Rounds up, so 0.2 s elapsed already reads 1.
			clock = Mathf.Ceil(Time.time - startTime );
			timmer.text = "Time : "+ clock;
			timmer.Commit();
		}
		//stop timmer
		if (Input.GetButtonDown ("Fire2") && startTimmer == true) {
			timmer.gameObject.renderer.enabled = true;
			startTimmer = false;
			// Clock is already whole, so 61 gives -1 ("Too Late"); only clock 60, meaning 59 to 60
			// s elapsed, gives 0.
			timeLeft = Mathf.Ceil(60 - clock);
			if(timeLeft == 0){
				answer.text = "Well Done!";
				answer.Commit();
			}else if(timeLeft > 0){
				answer.text = "Too Early Try Again";
				answer.Commit();
				
			}else if(timeLeft <0){
				answer.text = "Too Late Try Again";
				answer.Commit();
			}
		}
		}
}
