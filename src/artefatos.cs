/*
 * Picks a random artefact at start and shows it in two images every frame; take1 saves the chosen
 * index under "artefatos" after 1.5 seconds.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class artefatos : MonoBehaviour
{
	public Sprite[] art;
	[SerializeField]
	public int arte_menu;
	public Image myImage;
	public Image myImage2;
	// Use this for initialization

	void Start ()
	{
		// The integer overload excludes the maximum, giving 0 to 179, so art needs at least 180
		// sprites.
		arte_menu=UnityEngine.Random.Range (0,180);
		myImage.sprite = art[arte_menu];
		myImage2.sprite = art[arte_menu];
	}
	public IEnumerator take1 ()
	{
		yield return new WaitForSeconds (1.5f);
		PlayerPrefs.SetInt ("artefatos", arte_menu);
	}

	void Update ()
	{
		myImage.sprite = art[arte_menu];
		myImage2.sprite = art[arte_menu];
	}
}
