/*
 * Drives a hub screen: it shows the gem count and level, and its public methods load other scenes
 * or open and close overlay panels with a click sound. Start sets the first values; Update then
 * re-reads gema and level from PlayerPrefs every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class geworld : MonoBehaviour {
	public int level;
	public int gema;
	public Text gem;
	public Text le;
	public int tt;
	public GameObject block1;
	public GameObject block2;
	public GameObject block3;
	public AudioSource bum;
	public AudioSource bum2;
	public int turoe;
	public int tutor2;
	public GameObject hand1;
	public GameObject hand2;
	

	
	// Use this for initialization
	void Start () {

		// timeScale persists across scene loads, so this resets it to normal speed.
		Time.timeScale = 1;
		gema = PlayerPrefs.GetInt ("gema");
		gem.text = gema.ToString ();

		// Only the first frame shows this value; Update replaces it with the PlayerPrefs "level"
		// value.
		level = PLayerInfo.MapPlayer.Level;

		le.text = level.ToString ();
		




	}
	 public void chamar_avatar(){
		Application.LoadLevel("summon");
		bum2.audio.Play ();
		
		
		}




	public void chamar_art(){
		Application.LoadLevel ("artefatos");
		bum2.audio.Play ();

	}

	public void chamar_equip(){
		Application.LoadLevel("equipar");
		bum2.audio.Play ();

		
	}
	








	
	public void chamar_mer(){
	
		bum2.audio.Play ();
		block2.gameObject.SetActive(true);

		
	}
	
	public void chamar_arena(){

		bum2.audio.Play ();
		block1.gameObject.SetActive(true);

	}
	
	/// <summary>
	/// Hides all three panels, so it closes whichever one chamar_mer or chamar_arena opened.
	/// </summary>
	public void fechar(){
		block2.gameObject.SetActive(false);
		block1.gameObject.SetActive(false);
		block3.gameObject.SetActive(false);

		bum.audio.Play ();
	}



	// Update is called once per frame
	void Update () {
	
		// Reading every frame keeps the labels current when other scripts change these saved
		// values.
		gema = PlayerPrefs.GetInt ("gema");
		gem.text = gema.ToString ();

		level = PlayerPrefs.GetInt ("level");
		le.text = level.ToString ();

		
	}
}
