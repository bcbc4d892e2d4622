/*
 * Drives a six-page menu: next and preview move pagina by one with a click sound, clamped to 1–6,
 * and Update shows only the matching page object each frame and writes its label. The other
 * methods play the click and load a named scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class ger_artt : MonoBehaviour
{
	
	// Use this for initialization
	public int pagina;
	public GameObject page1;
	public GameObject page2;
	public GameObject page3;
	public GameObject page4;
	public GameObject page5;
	public GameObject page6;
	public Text pa;
	public AudioSource passa1;

	void Start ()
	{
		
		// Starts on the first page; Update relies on pagina staying between 1 and 6, since any
		// other value matches no branch.
		pagina = 1;
	}
	
	
	public void mapa()
	{

		passa1.audio.Play ();
		Application.LoadLevel ("world");
	}

	public void sair1(){

		// Loads the "equipar" scene; sair2 does the same for "HomeScene".
		Application.LoadLevel ("equipar");
		passa1.audio.Play ();
	}

	public void sair2(){
		
		Application.LoadLevel ("HomeScene");
		passa1.audio.Play ();
	}

	public void next()
	{
		passa1.audio.Play ();
		pagina = pagina + 1;
	
		// Clamp: pressing next on page 6 leaves pagina at 6.
		if (pagina > 6) {
			pagina = 6;

		}
	}

	public void preview()
	{
		passa1.audio.Play ();
		pagina= pagina - 1;
		// Clamp: pressing preview on page 1 leaves pagina at 1.
		if (pagina < 1) {
			pagina =1;
		}
	}
	// Update is called once per frame
	void Update ()
	{
		// Exactly one branch matches, activating its page and deactivating the other five, and
		// this repeats every frame.
		if (pagina == 1) {
			pa.text = "Page 1/6";
			page1.gameObject.SetActive(true);
			page2.gameObject.SetActive(false);page3.gameObject.SetActive(false);page4.gameObject.SetActive(false);
			page5.gameObject.SetActive(false);page6.gameObject.SetActive(false);}
		if (pagina == 2) {
			pa.text = "Page 2/6";
			page2.gameObject.SetActive(true);page1.gameObject.SetActive(false);
			page3.gameObject.SetActive(false);page4.gameObject.SetActive(false);
			page5.gameObject.SetActive(false);page6.gameObject.SetActive(false);}
		if (pagina == 3) {
			pa.text = "Page 3/6";
			page3.gameObject.SetActive(true);page2.gameObject.SetActive(false);page1.gameObject.SetActive(false);
			page4.gameObject.SetActive(false);page5.gameObject.SetActive(false);page6.gameObject.SetActive(false);}
		if (pagina == 4) {
			pa.text = "Page 4/6";
			page4.gameObject.SetActive(true);page2.gameObject.SetActive(false);page3.gameObject.SetActive(false);
			page1.gameObject.SetActive(false);page5.gameObject.SetActive(false);page6.gameObject.SetActive(false);}
		if (pagina == 5) {
			pa.text = "Page 5/6";
			page5.gameObject.SetActive(true);page2.gameObject.SetActive(false);page3.gameObject.SetActive(false);
			page4.gameObject.SetActive(false);page1.gameObject.SetActive(false);page6.gameObject.SetActive(false);}
		if (pagina == 6) {
			pa.text = "Page 6/6";
			page6.gameObject.SetActive(true);page2.gameObject.SetActive(false);page3.gameObject.SetActive(false);
			page4.gameObject.SetActive(false);page5.gameObject.SetActive(false);page1.gameObject.SetActive(false);
		}

	}
}
