/*
 * Runs a skill shop screen where the player picks one of four equipment slots, puts one of sixteen
 * skills in it, pays for the chosen set in gems, and then leaves for a battle or another scene.
 * The posi methods choose the slot. Each skill method writes its skill id into that slot's field
 * and PlayerPrefs key and sets the slot's gem cost. buy charges the summed cost, and battle
 * decides whether to load MapScene. PlayerPrefs is the shared store: Update reloads the gem
 * balance and all four slot ids from it every frame and shows or hides one icon per slot and skill
 * to match.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class ger_loja : MonoBehaviour {

	/// <summary>
	/// Icons for slot 1, one per skill id (bom for ids 1 to 3, fire 4 to 6, susg 7 to 9). hand1 to
	/// hand4 mark whichever slot is selected.
	/// </summary>
	public GameObject bom1, bom2, bom3, fire1, fire2, fire3, susg1, susg2, susg3, hand1, hand2, hand3, hand4;
	/// <summary>
	/// gematx shows the gem balance and leveltx shows level, both rewritten every frame by Update.
	/// </summary>
	public Text gematx, leveltx;
	/// <summary>
	/// Only displayed here; nothing in this class assigns it.
	/// </summary>
	public int level;
	/// <summary>
	/// Slot 1 icons for skill ids 10 to 12.
	/// </summary>
	public GameObject tem1, tem2, tem3;
	/// <summary>
	/// Gem cost of the skill held in slots 1 to 4, or 0 for an empty slot; buy adds these four
	/// values.
	/// </summary>
	public int gema1, gema2, gema3,gema4;

	/// <summary>
	/// audio1 plays on slot selection, audio2 on skill choice and the delayed hint, audio3 on a
	/// successful purchase, audio5 on a refusal, audio7 when a battle starts, and audio4 on most
	/// actions and scene changes.
	/// </summary>
	public AudioSource audio1, audio2, audio3, audio4, audio5, audio6, audio7;
	/// <summary>
	/// Slot 1 icons for skill ids 13 to 16.
	/// </summary>
	public GameObject emb1, emb2, emb3, emb4;
	/// <summary>
	/// The same icons for slot 2.
	/// </summary>
	public GameObject bom1b, bom2b, bom3b, fire1b, fire2b, fire3b, susg1b, susg2b, susg3b, tem1b, tem2b, tem3b, emb1b, emb2b, emb3b, emb4b;
	/// <summary>
	/// The same icons for slot 3; the susg ones are the fields spelled with cc.
	/// </summary>
	public GameObject bom1c, bom2c, bom3c, fire1c, fire2c, fire3c, susg1cc, susg2cc, susg3cc, tem1c, tem2c, tem3c, emb1c, emb2c, emb3c, emb4c;
	/// <summary>
	/// The same icons for slot 4.
	/// </summary>
	public GameObject bom1d, bom2d, bom3d, fire1d, fire2d, fire3d, susg1d, susg2d, susg3d, tem1d, tem2d, tem3d, emb1d, emb2d, emb3d, emb4d;
	/// <summary>
	/// Highlight objects for the four slots; Update keeps only the selected one active.
	/// </summary>
	public GameObject indicador1, indicador2, indicador3, indicador4;
	/// <summary>
	/// Skill id held by each slot, 0 meaning empty and 1 to 16 a skill. Each is mirrored in the
	/// PlayerPrefs keys "habilidade1" to "habilidade4", which Update reloads every frame, so the
	/// saved value is the one that counts.
	/// </summary>
	public int habilidade1, habilidade2, habilidade3, habilidade4;
	/// <summary>
	/// Selected slot, 1 to 4; the skill methods and undo act on it.
	/// </summary>
	public int posicao;

	/// <summary>
	/// Two lines of message text shared by every action on the screen.
	/// </summary>
	public Text fala1, fala2;

	/// <summary>
	/// gema caches the balance saved under "gema"; gema_total is the last sum computed by buy;
	/// equip is 1 after a successful buy; liberar_battle must be 2 for battle to load MapScene.
	/// </summary>
	public int gema,gema_total, equip, liberar_battle;


	/// <summary>
	/// Marks audio4 to survive the scene change so its sound continues into the next scene, until
	/// its clip ends.
	/// </summary>
	public void sair() {
		audio4.audio.Play ();
		Application.LoadLevel("artefatos");
		DontDestroyOnLoad(audio4);
		// Destroy takes the whole GameObject holding audio4 after one clip length, so the
		// carried-over object goes away once playback has run its course.
		Destroy(audio4.gameObject, audio4.clip.length);
	}

	/// <summary>
	/// Unlike sair and battle, audio4 is not marked to survive here, so its sound goes on in
	/// "world" only if its object already persists.
	/// </summary>
	public void mapa() {
		audio4.audio.Play ();
		Application.LoadLevel("world");
	}

	/// <summary>
	/// Decides whether a battle may start. Tracing from Start: choosing a skill and calling battle
	/// without buy leaves liberar_battle at 1. Every slot is cleared and the final message is "You
	/// need to equip / your hero", because the else branch overwrites the gem message set just
	/// before. After a successful buy, equip is 1 and liberar_battle is 2, so MapScene loads with
	/// the slot ids still saved in PlayerPrefs.
	/// </summary>
	public void battle() {
	
		// Checked before the equip branch, so it sees the slots as they were on entry; a call with
		// every slot empty goes on to load MapScene.
		if (habilidade1 == 0 && habilidade2 == 0 && habilidade3 == 0 && habilidade4 == 0) {
		liberar_battle = 2;
		}

		// Runs whenever buy has not succeeded, including when all slots are already empty and the
		// clearing changes nothing.
		if(equip == 0){
			audio4.audio.Play ();
			habilidade1 = 0;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 0;
			habilidade2 = 0;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 0;
			habilidade3 = 0;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 0;
			habilidade4 = 0;
			gema4 = 0;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			// If MapScene is loaded below, this object goes with the old scene and comm does not
			// get to finish.
			StartCoroutine(comm());
			fala1.text="You do not have";
			fala2.text = "sufficient gem!";
		}

		if (liberar_battle == 2) {
			audio7.audio.Play ();
			audio4.audio.Play ();
			// Application.LoadLevel finishes at the end of the frame, so the sources marked with
			// DontDestroyOnLoad just after it still carry over and keep playing in the new scene
			// until their clips end.
			Application.LoadLevel ("MapScene");
			DontDestroyOnLoad (audio7);
			DontDestroyOnLoad(audio4);
			Destroy (audio7.gameObject, audio7.clip.length);
			Destroy(audio4.gameObject, audio4.clip.length);
		} else {
			// Reached when slots are filled but nothing enabled the battle; the slots are cleared
			// here as well, so the player must choose again.
			audio5.audio.Play ();
			fala1.text = "You need to equip";
			fala2.text = "your hero";
			audio4.audio.Play ();
			habilidade1 = 0;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 0;
			habilidade2 = 0;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 0;
			habilidade3 = 0;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 0;
			habilidade4 = 0;
			gema4 = 0;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
		}



	}

	/// <summary>
	/// Half a second after battle, sets equip to 0 if all four slots are still empty; a skill
	/// chosen in that half second leaves equip unchanged.
	/// </summary>
	IEnumerator comm() {
		
		yield return new WaitForSeconds (.5f);
		if (habilidade1 == 0 && habilidade2 == 0 && habilidade3 == 0 && habilidade4 == 0) {
			equip = 0;
		}
	}



	/// <summary>
	/// The zeros written to the four PlayerPrefs keys matter because Update reloads the slots from
	/// those keys every frame; without them the previous visit's skills would reappear. take1
	/// starts first and shows its hint four seconds later.
	/// </summary>
	void Start () {
		StartCoroutine (take1 ());
		gema = PlayerPrefs.GetInt ("gema");
		// 1 means a battle is not yet allowed; buy, undo or an empty selection in battle raise it
		// to 2.
		liberar_battle = 1;
		posicao = 1;
		equip = 0;
		habilidade1 = 0;
		habilidade2 = 0;
		habilidade3 = 0;
		habilidade4 = 0;
		PlayerPrefs.SetInt ("habilidade1", habilidade1);
		PlayerPrefs.SetInt ("habilidade2", habilidade2);
		PlayerPrefs.SetInt ("habilidade3", habilidade3);
		PlayerPrefs.SetInt ("habilidade4", habilidade4);
	}

	/// <summary>
	/// Selects slot 1 for the skill methods and undo, and Update moves the indicator and hand there
	/// on the next frame. posi2 to posi4 do the same for slots 2 to 4.
	/// </summary>
	public void posi1() {
		posicao = 1;
		fala1.text = "Equipment 1";
		fala2.text = "";
		audio1.audio.Play ();
	}

	public void posi2() {
		posicao = 2;
		fala1.text = "Equipment 2";
		fala2.text = "";
		audio1.audio.Play ();
	}

	public void posi3() {
		posicao = 3;
		fala1.text = "Equipment 3";
		fala2.text = "";
		audio1.audio.Play ();
	}

	public void posi4() {
		posicao = 4;
		fala1.text = "Equipment 4";
		fala2.text = "";
		audio1.audio.Play ();
	}

	/// <summary>
	/// Puts skill id 1 at cost 300 in the selected slot. Every skill method follows this pattern
	/// with its own id and cost. The id is saved to the slot's key at once, so Update keeps it and
	/// shows its icon, while the cost stays in memory until buy. Choosing again for a filled slot
	/// replaces both id and cost. With posicao outside 1 to 4, only the text and sound change.
	/// </summary>
	public void b1() {
		fala1.text="Skill 1";
		fala2.text="Super Bomb + 3";
		audio2.audio.Play ();
		if (posicao == 1) {
			habilidade1 = 1;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 300;
		}
		if (posicao == 2) {
			habilidade2 = 1;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 300;
		}
		if (posicao == 3) {
			habilidade3 = 1;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 300;
		}
		if (posicao == 4) {
			habilidade4 = 1;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 300;
		}
	}

	/// <summary>
	/// Charges for all filled slots at once. Example: skill 1 (300) in slot 1 and skill 4 (250) in
	/// slot 2 give 550. With 600 gems the balance becomes 50, is saved, and battle is allowed; with
	/// 500 gems the purchase is refused and all four slots are emptied. With no slot filled the
	/// total is 0, so the purchase succeeds without spending anything whenever the balance is not
	/// negative.
	/// </summary>
	public void buy() {
		// Empty slots add nothing because their costs are set to 0 wherever a slot is cleared and
		// again by Update.
		gema_total = gema1 + gema2 + gema3 + gema4;
		if (gema >= gema_total) {
			equip = 1;
			gema = gema - gema_total;
			// Saved at once because Update reads gema back from PlayerPrefs every frame; an
			// unsaved change would be replaced.
			PlayerPrefs.SetInt ("gema", gema);
			audio3.audio.Play ();
			liberar_battle = 2;


		}else{
			fala1.text="You do not have";
			fala2.text = "sufficient gem!";
			equip = 0;
			audio5.audio.Play();
			audio4.audio.Play ();
			habilidade1 = 0;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 0;
			habilidade2 = 0;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 0;
			habilidade3 = 0;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 0;
			habilidade4 = 0;
			gema4 = 0;
			PlayerPrefs.SetInt("habilidade4",habilidade4);

		}
	}

	/// <summary>
	/// Empties only the selected slot and its cost. It also sets liberar_battle to 2 without any
	/// purchase, so a later battle call with equip still 0 clears every slot and then loads
	/// MapScene.
	/// </summary>
	public void undo() {
		
		liberar_battle = 2;
		audio4.audio.Play ();
		if (posicao == 1) {
			habilidade1 = 0;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 0;
		}
		if (posicao == 2) {
			habilidade2 = 0;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 0;
		}
		if (posicao == 3) {
			habilidade3 = 0;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 0;
		}
		if (posicao == 4) {
			habilidade4 = 0;
			gema4 = 0;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
		}
	}

	/// <summary>
	/// Shows the instruction text four seconds after Start, replacing whatever message is on screen
	/// at that moment.
	/// </summary>
	IEnumerator take1() {
		yield return new WaitForSeconds (4);
		audio2.audio.Play ();
		fala1.text = "Confirm your skills in equip";
		fala2.text = "button after that choose ALL";
	}


	/// <summary>
	/// Skill id 2 at cost 300, same pattern as b1.
	/// </summary>
	public void b2() {
		audio2.audio.Play ();
		fala1.text="Skill 2";
		fala2.text="Horizontal destruction + 2";
		if (posicao == 1) {
			habilidade1 = 2;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 300;
		}
		if (posicao == 2) {
			habilidade2 = 2;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 300;
		}
		if (posicao == 3) {
			habilidade3 = 2;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 300;
		}
		if (posicao == 4) {
			habilidade4 = 2;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 300;
		}
	}

	/// <summary>
	/// Skill id 3 at cost 350.
	/// </summary>
	public void b3() {
		audio2.audio.Play ();
		fala1.text="Skill 3";
		fala2.text="Destruction of a column + 2";
		if (posicao == 1) {
			habilidade1 = 3;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 350;
		}
		if (posicao == 2) {
			habilidade2 = 3;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 350;
		}
		if (posicao == 3) {
			habilidade3 = 3;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 350;
		}
		if (posicao == 4) {
			habilidade4 = 3;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 350;
		}
	
	}

	public void f1() {
		audio2.audio.Play ();
		fala1.text="Skill 4";
		fala2.text = "Fire ball+ 2!";
		if (posicao == 1) {
			habilidade1 = 4;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 250;
		}
		if (posicao == 2) {
			habilidade2 = 4;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 250;
		}
		if (posicao == 3) {
			habilidade3 = 4;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 250;
		}
		if (posicao == 4) {
			habilidade4 = 4;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 250;
		}
	}

	public void f2() {
		audio2.audio.Play ();
		fala1.text="Skill 5";
		fala2.text = "Several fireballs + 5";
		if (posicao == 1) {
			habilidade1 = 5;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 500;
		}
		if (posicao == 2) {
			habilidade2 = 5;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 500;
		}
		if (posicao == 3) {
			habilidade3 = 5;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 500;
		}
		if (posicao == 4) {
			habilidade4 = 5;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 500;
		}
	}

	/// <summary>
	/// Skill id 6 at 700, the highest cost of the sixteen skills.
	/// </summary>
	public void f3() {
		audio2.audio.Play ();
		fala1.text="Skill 6";
		fala2.text = "Meteor shower + 2";
		if (posicao == 1) {
			habilidade1 = 6;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 700;
		}
		if (posicao == 2) {
			habilidade2 = 6;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 700;
		}
		if (posicao == 3) {
			habilidade3 = 6;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 700;
		}
		if (posicao == 4) {
			habilidade4 = 6;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 700;
		}
	}

	public void s1() {
		audio2.audio.Play ();
		fala1.text="Skill 7";
		fala2.text = "Discover power + 3";
		if (posicao == 1) {
			habilidade1 = 7;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 150;
		}
		if (posicao == 2) {
			habilidade2 = 7;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 150;
		}
		if (posicao == 3) {
			habilidade3 = 7;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 150;
		}
		if (posicao == 4) {
			habilidade4 = 7;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 150;
		}
	}

	public void s2() {
		audio2.audio.Play ();
		fala1.text="Skill 8";
		fala2.text = "Power of suggestion + 6";
		if (posicao == 1) {
			habilidade1 = 8;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 250;
		}
		if (posicao == 2) {
			habilidade2 = 8;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 250;
		}
		if (posicao == 3) {
			habilidade3 = 8;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 250;
		}
		if (posicao == 4) {
			habilidade4 = 8;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 250;
		}
	}

	public void s3() {
		audio2.audio.Play ();
		fala1.text="Skill 9";
		fala2.text = "Mind power + 9";
		if (posicao == 1) {
			habilidade1 = 9;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 400;
		}
		if (posicao == 2) {
			habilidade2 = 9;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 400;
		}
		if (posicao == 3) {
			habilidade3 = 9;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 400;
		}
		if (posicao == 4) {
			habilidade4 = 9;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 400;
		}
	}

	public void t1() {
		audio2.audio.Play ();
		fala1.text="Skill 10";
		fala2.text = "30 second time";
		if (posicao == 1) {
			habilidade1 = 10;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 250;
		}
		if (posicao == 2) {
			habilidade2 = 10;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 250;
		}
		if (posicao == 3) {
			habilidade3 = 10;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 250;
		}
		if (posicao == 4) {
			habilidade4 = 10;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 250;
		}
	}

	public void t2() {
		audio2.audio.Play ();
		fala1.text="Skill 11";
		fala2.text = "50 second time";
		if (posicao == 1) {
			habilidade1 = 11;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 450;
		}
		if (posicao == 2) {
			habilidade2 = 11;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 450;
		}
		if (posicao == 3) {
			habilidade3 = 11;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 450;
		}
		if (posicao == 4) {
			habilidade4 = 11;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 450;
		}
	}

	public void t3() {
		audio2.audio.Play ();
		fala1.text="Skill 12";
		fala2.text = "100 second time";
		if (posicao == 1) {
			habilidade1 = 12;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 650;
		}
		if (posicao == 2) {
			habilidade2 = 12;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 650;
		}
		if (posicao == 3) {
			habilidade3 = 12;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 650;
		}
		if (posicao == 4) {
			habilidade4 = 12;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 650;
		}
	}

	/// <summary>
	/// Skill id 13 at 100, the lowest cost of the sixteen skills.
	/// </summary>
	public void e1() {
		audio2.audio.Play ();
		fala1.text="Skill 13";
		fala2.text = "Shuffle warriors + 1";
		if (posicao == 1) {
			habilidade1 = 13;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 100;
		}
		if (posicao == 2) {
			habilidade2 = 13;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 100;
		}
		if (posicao == 3) {
			habilidade3 = 13;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 100;
		}
		if (posicao == 4) {
			habilidade4 = 13;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 100;
		}
	}

	public void e2() {
		audio2.audio.Play ();
		fala1.text="Skill 14";
		fala2.text = "Shuffle warriors + 2";
		if (posicao == 1) {
			habilidade1 = 14;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 200;
		}
		if (posicao == 2) {
			habilidade2 = 14;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 200;
		}
		if (posicao == 3) {
			habilidade3 = 14;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 200;
		}
		if (posicao == 4) {
			habilidade4 = 14;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 200;
		}


	}

	public void e3() {
		audio2.audio.Play ();
		fala1.text="Skill 15";
		fala2.text = "Shuffle warriors + 3";
		if (posicao == 1) {
			habilidade1 = 15;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 260;
		}
		if (posicao == 2) {
			habilidade2 = 15;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 260;
		}
		if (posicao == 3) {
			habilidade3 = 15;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 260;
		}
		if (posicao == 4) {
			habilidade4 = 15;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 260;
		}
	}

	/// <summary>
	/// Skill id 16 at 600, the last id that Update has an icon for.
	/// </summary>
	public void e4() {
		audio2.audio.Play ();
		fala1.text="Skill 16";
		fala2.text = "Shuffle warriors + 5";
		if (posicao == 1) {
			habilidade1 = 16;
			PlayerPrefs.SetInt("habilidade1",habilidade1);
			gema1 = 600;
		}
		if (posicao == 2) {
			habilidade2 = 16;
			PlayerPrefs.SetInt("habilidade2",habilidade2);
			gema2 = 600;
		}
		if (posicao == 3) {
			habilidade3 = 16;
			PlayerPrefs.SetInt("habilidade3",habilidade3);
			gema3 = 600;
		}
		if (posicao == 4) {
			habilidade4 = 16;
			PlayerPrefs.SetInt("habilidade4",habilidade4);
			gema4 = 600;
		}
	}




	/// <summary>
	/// Rebuilds the whole display from state every frame. It zeroes the costs of empty slots,
	/// refreshes the gem text and balance, and shows the selected slot's indicator and hand. For
	/// each slot it shows exactly the one icon that matches its id, and none for 0 or for an id
	/// above 16.
	/// </summary>
	void Update () {
		leveltx.text = level.ToString ();
		// These checks use the slot ids from before the reload further down, so a slot emptied
		// only through PlayerPrefs has its cost zeroed one frame later.
		if (habilidade1 == 0) {
			gema1 = 0;
		}
		if (habilidade2 == 0) {
			gema2 = 0;
		}
		if (habilidade3 == 0) {
			gema3 = 0;
		}
		if (habilidade4 == 0) {
			gema4 = 0;
		}
		// The text is set before the balance is reloaded, so a value saved to "gema" elsewhere
		// appears one frame late.
		gematx.text = gema.ToString ();
		gema = PlayerPrefs.GetInt ("gema");
		// For a posicao outside 1 to 4, none of these blocks runs and the indicators and hands
		// keep their last state.
		if (posicao == 1) {
			indicador1.gameObject.SetActive(true);
			indicador2.gameObject.SetActive(false);
			indicador3.gameObject.SetActive(false);
			indicador4.gameObject.SetActive(false);
			hand1.gameObject.SetActive(true);
			hand2.gameObject.SetActive(false);
			hand3.gameObject.SetActive(false);
			hand4.gameObject.SetActive(false);
		}

		if (posicao == 2) {
			indicador2.gameObject.SetActive(true);
			indicador1.gameObject.SetActive(false);
			indicador3.gameObject.SetActive(false);
			indicador4.gameObject.SetActive(false);
			hand2.gameObject.SetActive(true);
			hand1.gameObject.SetActive(false);
			hand3.gameObject.SetActive(false);
			hand4.gameObject.SetActive(false);
		}

		if (posicao == 3) {
			indicador3.gameObject.SetActive(true);
			indicador2.gameObject.SetActive(false);
			indicador1.gameObject.SetActive(false);
			indicador4.gameObject.SetActive(false);
			hand3.gameObject.SetActive(true);
			hand2.gameObject.SetActive(false);
			hand1.gameObject.SetActive(false);
			hand4.gameObject.SetActive(false);
		}

		if (posicao == 4) {
			indicador4.gameObject.SetActive(true);
			indicador2.gameObject.SetActive(false);
			indicador3.gameObject.SetActive(false);
			indicador1.gameObject.SetActive(false);
			hand4.gameObject.SetActive(true);
			hand2.gameObject.SetActive(false);
			hand3.gameObject.SetActive(false);
			hand1.gameObject.SetActive(false);
		}

		// The saved values override the fields here, which is why every method that changes a slot
		// also calls SetInt; a field change without it would be undone on the next frame.
		habilidade1 = PlayerPrefs.GetInt ("habilidade1");
		habilidade2 = PlayerPrefs.GetInt ("habilidade2");
		habilidade3 = PlayerPrefs.GetInt ("habilidade3");
		habilidade4 = PlayerPrefs.GetInt ("habilidade4");

		// The icons form a grid of skill id by slot: the unsuffixed object is slot 1, suffix b is
		// slot 2, c (cc for susg) is slot 3 and d is slot 4. Each block turns one icon on or off,
		// so exactly one icon per slot stays on.
		if (habilidade1 == 1) {
			bom1.gameObject.active = true;
		}else{
			bom1.gameObject.active = false;
		}

		if (habilidade2 == 1) {
			bom1b.gameObject.active = true;
		}else{
			bom1b.gameObject.active = false;
		}

		if (habilidade3 == 1) {
			bom1c.gameObject.active = true;
		}else{
			bom1c.gameObject.active = false;
		}

		if (habilidade4 == 1) {
			bom1d.gameObject.active = true;
		}else{
			bom1d.gameObject.active = false;
		}

		if (habilidade1 == 2) {
			bom2.gameObject.active = true;
		}else{
			bom2.gameObject.active = false;
		}

		if (habilidade2 == 2) {
			bom2b.gameObject.active = true;
		}else{
			bom2b.gameObject.active = false;
		}

		if (habilidade3 == 2) {
			bom2c.gameObject.active = true;
		}else{
			bom2c.gameObject.active = false;
		}

		if (habilidade4 == 2) {
			bom2d.gameObject.active = true;
		}else{
			bom2d.gameObject.active = false;
		}

		if (habilidade1 == 3) {
			bom3.gameObject.active = true;
		}else{
			bom3.gameObject.active = false;
		}

		if (habilidade2 == 3) {
			bom3b.gameObject.active = true;
		}else{
			bom3b.gameObject.active = false;
		}

		if (habilidade3 == 3) {
			bom3c.gameObject.active = true;
		}else{
			bom3c.gameObject.active = false;
		}

		if (habilidade4 == 3) {
			bom3d.gameObject.active = true;
		}else{
			bom3d.gameObject.active = false;
		}

		// Fire icons, ids 4 to 6.
		if (habilidade1 == 4) {
			fire1.gameObject.active = true;
		}else{
			fire1.gameObject.active = false;
		}

		if (habilidade2 == 4) {
			fire1b.gameObject.active = true;
		}else{
			fire1b.gameObject.active = false;
		}

		if (habilidade3 == 4) {
			fire1c.gameObject.active = true;
		}else{
			fire1c.gameObject.active = false;
		}

		if (habilidade4 == 4) {
			fire1d.gameObject.active = true;
		}else{
			fire1d.gameObject.active = false;
		}

		if (habilidade1 == 5) {
			fire2.gameObject.active = true;
		}else{
			fire2.gameObject.active = false;
		}

		if (habilidade2 == 5) {
			fire2b.gameObject.active = true;
		}else{
			fire2b.gameObject.active = false;
		}

		if (habilidade3 == 5) {
			fire2c.gameObject.active = true;
		}else{
			fire2c.gameObject.active = false;
		}

		if (habilidade4 == 5) {
			fire2d.gameObject.active = true;
		}else{
			fire2d.gameObject.active = false;
		}

		if (habilidade1 == 6) {
			fire3.gameObject.active = true;
		}else{
			fire3.gameObject.active = false;
		}

		if (habilidade2 == 6) {
			fire3b.gameObject.active = true;
		}else{
			fire3b.gameObject.active = false;
		}

		if (habilidade3 == 6) {
			fire3c.gameObject.active = true;
		}else{
			fire3c.gameObject.active = false;
		}

		if (habilidade4 == 6) {
			fire3d.gameObject.active = true;
		}else{
			fire3d.gameObject.active = false;
		}

		// Susg icons, ids 7 to 9; slot 3 uses the cc fields.
		if (habilidade1 == 7) {
			susg1.gameObject.active = true;
		}else{
			susg1.gameObject.active = false;
		}

		if (habilidade2 == 7) {
			susg1b.gameObject.active = true;
		}else{
			susg1b.gameObject.active = false;
		}

		if (habilidade3 == 7) {
			susg1cc.gameObject.active = true;
		}else{
			susg1cc.gameObject.active = false;
		}

		if (habilidade4 == 7) {
			susg1d.gameObject.active = true;
		}else{
			susg1d.gameObject.active = false;
		}

		if (habilidade1 == 8) {
			susg2.gameObject.active = true;
		}else{
			susg2.gameObject.active = false;
		}

		if (habilidade2 == 8) {
			susg2b.gameObject.active = true;
		}else{
			susg2b.gameObject.active = false;
		}

		if (habilidade3 == 8) {
			susg2cc.gameObject.active = true;
		}else{
			susg2cc.gameObject.active = false;
		}

		if (habilidade4 == 8) {
			susg2d.gameObject.active = true;
		}else{
			susg2d.gameObject.active = false;
		}

		if (habilidade1 == 9) {
			susg3.gameObject.active = true;
		}else{
			susg3.gameObject.active = false;
		}

		if (habilidade2 == 9) {
			susg3b.gameObject.active = true;
		}else{
			susg3b.gameObject.active = false;
		}

		if (habilidade3 == 9) {
			susg3cc.gameObject.active = true;
		}else{
			susg3cc.gameObject.active = false;
		}

		if (habilidade4 == 9) {
			susg3d.gameObject.active = true;
		}else{
			susg3d.gameObject.active = false;
		}

		// Tem icons, ids 10 to 12.
		if (habilidade1 == 10) {
			tem1.gameObject.active = true;
		}else{
			tem1.gameObject.active = false;
		}

		if (habilidade2 == 10) {
			tem1b.gameObject.active = true;
		}else{
			tem1b.gameObject.active = false;
		}

		if (habilidade3 == 10) {
			tem1c.gameObject.active = true;
		}else{
			tem1c.gameObject.active = false;
		}

		if (habilidade4 == 10) {
			tem1d.gameObject.active = true;
		}else{
			tem1d.gameObject.active = false;
		}

		if (habilidade1 == 11) {
			tem2.gameObject.active = true;
		}else{
			tem2.gameObject.active = false;
		}

		if (habilidade2 == 11) {
			tem2b.gameObject.active = true;
		}else{
			tem2b.gameObject.active = false;
		}

		if (habilidade3 == 11) {
			tem2c.gameObject.active = true;
		}else{
			tem2c.gameObject.active = false;
		}

		if (habilidade4 == 11) {
			tem2d.gameObject.active = true;
		}else{
			tem2d.gameObject.active = false;
		}

		if (habilidade1 == 12) {
			tem3.gameObject.active = true;
		}else{
			tem3.gameObject.active = false;
		}

		if (habilidade2 == 12) {
			tem3b.gameObject.active = true;
		}else{
			tem3b.gameObject.active = false;
		}

		if (habilidade3 == 12) {
			tem3c.gameObject.active = true;
		}else{
			tem3c.gameObject.active = false;
		}

		if (habilidade4 == 12) {
			tem3d.gameObject.active = true;
		}else{
			tem3d.gameObject.active = false;
		}

		// Emb icons, ids 13 to 16.
		if (habilidade1 == 13) {
			emb1.gameObject.active = true;
		}else{
			emb1.gameObject.active = false;
		}

		if (habilidade2 == 13) {
			emb1b.gameObject.active = true;
		}else{
			emb1b.gameObject.active = false;
		}

		if (habilidade3 == 13) {
			emb1c.gameObject.active = true;
		}else{
			emb1c.gameObject.active = false;
		}

		if (habilidade4 == 13) {
			emb1d.gameObject.active = true;
		}else{
			emb1d.gameObject.active = false;
		}

		if (habilidade1 == 14) {
			emb2.gameObject.active = true;
		}else{
			emb2.gameObject.active = false;
		}

		if (habilidade2 == 14) {
			emb2b.gameObject.active = true;
		}else{
			emb2b.gameObject.active = false;
		}

		if (habilidade3 == 14) {
			emb2c.gameObject.active = true;
		}else{
			emb2c.gameObject.active = false;
		}

		if (habilidade4 == 14) {
			emb2d.gameObject.active = true;
		}else{
			emb2d.gameObject.active = false;
		}

		if (habilidade1 == 15) {
			emb3.gameObject.active = true;
		}else{
			emb3.gameObject.active = false;
		}

		if (habilidade2 == 15) {
			emb3b.gameObject.active = true;
		}else{
			emb3b.gameObject.active = false;
		}

		if (habilidade3 == 15) {
			emb3c.gameObject.active = true;
		}else{
			emb3c.gameObject.active = false;
		}

		if (habilidade4 == 15) {
			emb3d.gameObject.active = true;
		}else{
			emb3d.gameObject.active = false;
		}

		// Last id checked; a slot holding any larger value shows no icon at all.
		if (habilidade1 == 16) {
			emb4.gameObject.active = true;
		}else{
			emb4.gameObject.active = false;
		}

		if (habilidade2 == 16) {
			emb4b.gameObject.active = true;
		}else{
			emb4b.gameObject.active = false;
		}

		if (habilidade3 == 16) {
			emb4c.gameObject.active = true;
		}else{
			emb4c.gameObject.active = false;
		}

		if (habilidade4 == 16) {
			emb4d.gameObject.active = true;
		}else{
			emb4d.gameObject.active = false;
		}
	}
}
