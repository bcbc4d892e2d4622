using UnityEngine;
using UnityEngine.UI;


public class valordoartefato : MonoBehaviour {
	
	public Text num_art1;
	public Image premio;
	

	public int valor;

	
	// Use this for initialization
	void Start () {

		// The key is the current label text. On Start this is the label's initial text, before
		// Update replaces it with the texture name.
		valor = 2;
		PlayerPrefs.SetInt(num_art1.text , valor);
		

	}
	
	// Update is called once per frame
	void Update () {

		valor = 2;
		PlayerPrefs.SetInt(num_art1.text , valor);
		// The label becomes the prize texture name. Next frame that name is stored as a key with
		// value 2.
		num_art1.text = premio.mainTexture.name;
	
}
}
