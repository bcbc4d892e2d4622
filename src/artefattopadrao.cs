/*
 * Each frame tints the prize image white when the PlayerPrefs key named by nome holds 2, and black
 * otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
public class artefattopadrao : MonoBehaviour {

	public Text num_art1;
	public Image premio;
	public int liberar_premio;
	public string nome;
	Color desativado = Color.black;
	Color ativado = Color.white;

	// Use this for initialization

	void Start (){

		liberar_premio = PlayerPrefs.GetInt (nome);
	
	}

	void Update ()
	{

		liberar_premio = PlayerPrefs.GetInt (nome);
		if (liberar_premio == 2) {

			premio.color = ativado;
		} else {

			premio.color = desativado;
		}
		// The key lags behind: frame 1 reads the inspector nome, frame 2 the label's old text, and
		// later frames the texture name.
		nome = num_art1.text;
		num_art1.text = premio.mainTexture.name;

	}
}
