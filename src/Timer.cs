/*
 * Counts down from 600 seconds of game time; once the count drops below 0, it shows the message
 * and YakushevORM.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour {

	public GameObject YakushevORM;
	public GameObject YakushevSled1;
	public GameObject YakushevSled2;
	public GameObject MessengYakushev;

	public float StartTime;
	public float EndTime;

	// Use this for initialization
	void Start () {
		StartTime = 600;
		EndTime = 0;
	}
	
	// Update is called once per frame
	void Update () {
		if (StartTime > EndTime) {
			StartTime -= Time.deltaTime;
		} else if (StartTime < EndTime) {
			MessengYakushev.SetActive (true);
			YakushevORM.SetActive (true);
			// Restarting the count at 864000 seconds, ten days of game time, keeps the two panels
			// from being re-enabled every frame.
			StartTime = 864000;
		}
	}
}
