using UnityEngine;
using UnityEngine.UI;

public class dinheiro : MonoBehaviour {
	public int dd;
	// Use this for initialization
	void Start () {
		dd = 150;
		// Resets saved gems to 150 every time this starts, not just once.
		PlayerPrefs.SetInt("gema",dd);
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
