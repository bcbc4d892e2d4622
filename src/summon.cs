/*
 * Runs a summon screen where 200 gems buy a random avatar. newhero spends the gems, sets liberar
 * to 2 and starts parar; while liberar is 2, Update draws a new random avatar each frame and saves
 * it. After 5 seconds parar sets liberar back to 1, so the last draw stays saved and the result
 * panel b3 appears. Update also toggles buttons, hint hands and the status text from the gem
 * count.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class summon : MonoBehaviour {

		public int aleat;
		public int liberar;
		
		public GameObject b1;
		public GameObject b2;
		public GameObject b3;
		public AudioSource voz;

		public AudioSource bum;
		public AudioSource bum2;
		public GameObject but1;
		public GameObject but2;

		public GameObject mao1;
		public GameObject mao2;
		
		public Text valorgema;
		
		public int gema;

	public int tutor;
	public Text sum;

	
	
	// Use this for initialization
	void Start () {
		
		liberar = 1;

	}
	
	

	//BOTAO QUE TESTA A QUANTIDADE DE GEMA SE PODE COMPRAR O AVATAR
	public void newhero(){
		// gema holds the count Update last read from PlayerPrefs, and the new total is saved at
		// once.
		if(gema>=200){
			tutor = 2;
			PlayerPrefs.SetInt("tutor",tutor);
			mao1.gameObject.SetActive(false);
			liberar = 2;
			StartCoroutine(parar());
			bum.audio.Play();
			
			b1.gameObject.SetActive(false);
			b2.gameObject.SetActive(true);
			b3.gameObject.SetActive(false);
			
			gema = gema-200;
			PlayerPrefs.SetInt("gema", gema);
		}




		
	}
	
	//Desativar e ativar a animacao 
	IEnumerator parar()
	{
		
		
		
		// For these 5 seconds b2 stays active, which keeps both buttons hidden in Update.
		yield return new WaitForSeconds(5);
		liberar = 1;
		
		tutor = 2;
		PlayerPrefs.SetInt("tutor",tutor);
		


		bum2.audio.Play();
		b2.gameObject.SetActive(false);
		b1.gameObject.SetActive(false);
		b3.gameObject.SetActive(true);
		voz.audio.Play();
		mao2.gameObject.SetActive(true);
		mao1.gameObject.SetActive(false);
		
		
	}
	
	/*Sai do level e vai para o proximo, ie, Level World*/
	public void next(){
		bum2.audio.Play();
		Application.LoadLevel ("world");
		
		
	}
	
	
	// Update is called once per frame
	void Update () {

				if(but1.gameObject.active){
				sum.text = string.Empty;
				}

		// Uses last frame's gem count, since the refresh comes later in Update.
		if(gema <200){
			but1.gameObject.SetActive(false);
			sum.text = "You do Not Have to summon hero Gem";
					
				}
		
		if(b2.gameObject.active){
			sum.text = "Wait your Hero";
			but1.gameObject.SetActive(false);
			but2.gameObject.SetActive(false);
		}else{

			but2.gameObject.SetActive(true);

			if(gema>= 200){
				but1.gameObject.SetActive(true);
					}

				}

		
		//PLAYER GEMA
		if(gema >= 200){
			mao1.gameObject.SetActive(true);
			mao2.gameObject.SetActive(false);
		}else{
			if(!b2.gameObject.active){
				mao2.gameObject.SetActive(true);
				mao1.gameObject.SetActive(false);
						}


				}
		
		
		// Tutor 0 means the first summon never happened; it forces the mao1 hint on over the
		// checks above.
		tutor = PlayerPrefs.GetInt("tutor");
		if(tutor == 0){
			mao1.gameObject.SetActive(true);
			mao2.gameObject.SetActive(false);
		}


		
		
		gema = PlayerPrefs.GetInt("gema");
		valorgema.text = gema.ToString ();
		
		
		
		
		//AVATAR ALEATORIO
		if (liberar == 2) {
			// The upper bound is exclusive, so the value is 0 to 36.
			aleat = Random.Range(0,37);
			PlayerPrefs.SetInt("avatar_menu", aleat);
			}
		
	
	}
}
