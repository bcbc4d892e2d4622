using UnityEngine;
using UnityEngine.UI;

public class controledeavatar : MonoBehaviour {
	public Sprite[] avatar;
	[SerializeField]
	public int avatar_menu;
	public Image myImage;

	// Use this for initialization
	void Start () {
		avatar_menu=PlayerPrefs.GetInt("avatar_menu");
		myImage.sprite = avatar[avatar_menu];
	}

	// Update is called once per frame
	void Update () {
		// Re-read every frame so a newly saved choice shows; value must index avatar.
		avatar_menu=PlayerPrefs.GetInt("avatar_menu");
		myImage.sprite = avatar[avatar_menu];
	}
}
