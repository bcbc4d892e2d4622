/*
 * Shows the artefact index saved under "artefatos", or sprite 0 when nothing has been saved yet.
 */
using UnityEngine;
using UnityEngine.UI;

public class artefatos2 : MonoBehaviour {
	public Sprite[] art;
	[SerializeField]
	public int arte_menu;
	public Image myImage;

	void Start ()
	{
		arte_menu=PlayerPrefs.GetInt("artefatos");
		myImage.sprite = art[arte_menu];
	}

	void Update ()
	{
		
	}

}
