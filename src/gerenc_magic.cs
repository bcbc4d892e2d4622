/*
 * Shows, for each of four slots, the one object that matches the code saved for that slot. Start
 * loads the slot codes habilidade1 to habilidade4 from PlayerPrefs and steps through codes 1 to
 * 16, setting each of the 64 object fields active only when its slot holds that code and inactive
 * otherwise. Slot 1 uses the unsuffixed fields, slot 2 the b fields, slot 3 the c fields and slot
 * 4 the d fields. Codes 1–3 go to bom, 4–6 to fire, 7–9 to susg, 10–12 to tem and 13–16 to emb.
 * Update is empty, so the layout is decided once, in Start.
 */
using UnityEngine;


public class gerenc_magic : MonoBehaviour {



	/// <summary>
	/// Objects for slot 1, checked against habilidade1; the digit in each name is its place in the
	/// group, so bom2 answers code 2 and emb4 answers code 16.
	/// </summary>
	public GameObject bom1;
	public GameObject bom2;
	public GameObject bom3;

	public GameObject fire1;
	public GameObject fire2;
	public GameObject fire3;

	public GameObject susg1;
	public GameObject susg2;
	public GameObject susg3;

	public GameObject tem1;
	public GameObject tem2;
	public GameObject tem3;

	public GameObject emb1;
	public GameObject emb2;
	public GameObject emb3;
	public GameObject emb4;


	/// <summary>
	/// Same sixteen roles as the unsuffixed set, but for slot 2, checked against habilidade2.
	/// </summary>
	public GameObject bom1b;
	public GameObject bom2b;
	public GameObject bom3b;
	
	public GameObject fire1b;
	public GameObject fire2b;
	public GameObject fire3b;
	
	public GameObject susg1b;
	public GameObject susg2b;
	public GameObject susg3b;
	
	public GameObject tem1b;
	public GameObject tem2b;
	public GameObject tem3b;
	
	public GameObject emb1b;
	public GameObject emb2b;
	public GameObject emb3b;
	public GameObject emb4b;


	/// <summary>
	/// Slot 3 set, checked against habilidade3.
	/// </summary>
	public GameObject bom1c;
	public GameObject bom2c;
	public GameObject bom3c;
	
	public GameObject fire1c;
	public GameObject fire2c;
	public GameObject fire3c;
	
	public GameObject susg1c;
	public GameObject susg2c;
	public GameObject susg3c;
	
	public GameObject tem1c;
	public GameObject tem2c;
	public GameObject tem3c;
	
	public GameObject emb1c;
	public GameObject emb2c;
	public GameObject emb3c;
	public GameObject emb4c;


	/// <summary>
	/// Slot 4 set, checked against habilidade4.
	/// </summary>
	public GameObject bom1d;
	public GameObject bom2d;
	public GameObject bom3d;
	
	public GameObject fire1d;
	public GameObject fire2d;
	public GameObject fire3d;
	
	public GameObject susg1d;
	public GameObject susg2d;
	public GameObject susg3d;
	
	public GameObject tem1d;
	public GameObject tem2d;
	public GameObject tem3d;
	
	public GameObject emb1d;
	public GameObject emb2d;
	public GameObject emb3d;
	public GameObject emb4d;




	public int posicao1;
	public int posicao2;
	public int posicao3;
	public int posicao4;

	/// <summary>
	/// Code saved for each slot: 1 to 16 selects one object of that slot's set; any other value,
	/// including 0, leaves the whole set inactive.
	/// </summary>
	public int habilidade1;
	public int habilidade2;
	public int habilidade3;
	public int habilidade4;




	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a key never saved, so a fresh install shows no object
		// in any slot.
		posicao1 = PlayerPrefs.GetInt ("posicao1");
		posicao2 = PlayerPrefs.GetInt ("posicao2");
		posicao3 = PlayerPrefs.GetInt ("posicao3");
		posicao4 = PlayerPrefs.GetInt ("posicao4");

		habilidade1 = PlayerPrefs.GetInt ("habilidade1");
		habilidade2 = PlayerPrefs.GetInt ("habilidade2");
		habilidade3 = PlayerPrefs.GetInt ("habilidade3");
		habilidade4 = PlayerPrefs.GetInt ("habilidade4");






		// POSICAO 1
		
		habilidade1 = PlayerPrefs.GetInt ("habilidade1");
		habilidade2 = PlayerPrefs.GetInt ("habilidade2");
		habilidade3 = PlayerPrefs.GetInt ("habilidade3");
		habilidade4 = PlayerPrefs.GetInt ("habilidade4");
		
		

		// Every block below has both branches, so each object is set on or off explicitly instead
		// of keeping its state from the scene. Within one slot the codes are distinct, so at most
		// one of its sixteen objects ends up active.
		if(habilidade1 == 1){
			bom1.gameObject.active = true;
				}else{
					bom1.gameObject.active = false;
				}
		
		
		
		if(habilidade2 == 1){
			bom1b.gameObject.active = true;
				}else{
					bom1b.gameObject.active = false;
				}
		
		
		if(habilidade3 == 1){
			bom1c.gameObject.active = true;
				}else{
					bom1c.gameObject.active = false;
				}
		
		
		if(habilidade4 == 1){
			bom1d.gameObject.active = true;
				}else{
					bom1d.gameObject.active = false;
				}
		
		
		
		// Code 2 selects the second bom object in each slot.
		if(habilidade1 == 2){
			bom2.gameObject.active = true;
				}else{
					bom2.gameObject.active = false;
				}
		
		
		if(habilidade2 == 2){
			bom2b.gameObject.active = true;
				}else{
					bom2b.gameObject.active = false;
				}
		
		
		
		if(habilidade3 == 2){
			bom2c.gameObject.active = true;
				}else{
					bom2c.gameObject.active = false;
				}
		
		
		
		if(habilidade4 == 2){
			bom2d.gameObject.active = true;
				}else{
					bom2d.gameObject.active = false;
				}
		
		
		// Code 3 selects the third bom object, the last of that group.
		if(habilidade1 == 3){
			bom3.gameObject.active = true;
				}else{
					bom3.gameObject.active = false;
				}
	
	
		if(habilidade2 == 3){
			bom3b.gameObject.active = true;
				}else{
					bom3b.gameObject.active = false;
				}
	
	
		if(habilidade3 == 3){
			bom3c.gameObject.active = true;
				}else{
					bom3c.gameObject.active = false;
				}
	
	
		if(habilidade4 == 3){
			bom3d.gameObject.active = true;
				}else{
					bom3d.gameObject.active = false;
				}
	
	
	
	
		// Codes 4–6 map to fire1–fire3: the fire index is the code minus 3.
		if(habilidade1 == 4){
			fire1.gameObject.active = true;
				}else{
					fire1.gameObject.active = false;
				}
		
		if(habilidade2 == 4){
			fire1b.gameObject.active = true;
				}else{
					fire1b.gameObject.active = false;
				}
		
		if(habilidade3 == 4){
			fire1c.gameObject.active = true;
				}else{
					fire1c.gameObject.active = false;
				}
		
		if(habilidade4 == 4){
			fire1d.gameObject.active = true;
				}else{
					fire1d.gameObject.active = false;
				}
		
		
		
		// Example: habilidade2 = 5 turns on fire2b and, through the other blocks, turns off every
		// other b object.
		if(habilidade1 == 5){
			fire2.gameObject.active = true;
				}else{
					fire2.gameObject.active = false;
				}
		
		
		if(habilidade2 == 5){
			fire2b.gameObject.active = true;
				}else{
					fire2b.gameObject.active = false;
				}
		
		
		if(habilidade3 == 5){
			fire2c.gameObject.active = true;
				}else{
					fire2c.gameObject.active = false;
				}
		
		
		if(habilidade4 == 5){
			fire2d.gameObject.active = true;
				}else{
					fire2d.gameObject.active = false;
				}
		
		
		
		// Code 6 selects fire3, ending the fire group.
		if(habilidade1 == 6){
			fire3.gameObject.active = true;
				}else{
					fire3.gameObject.active = false;
				}
		
		
		if(habilidade2 == 6){
			fire3b.gameObject.active = true;
				}else{
					fire3b.gameObject.active = false;
				}
		
		
		if(habilidade3 == 6){
			fire3c.gameObject.active = true;
				}else{
					fire3c.gameObject.active = false;
				}
		
		
		if(habilidade4 == 6){
			fire3d.gameObject.active = true;
				}else{
					fire3d.gameObject.active = false;
				}
		
		
		
		
		
		
		// Codes 7–9 map to susg1–susg3: the susg index is the code minus 6.
		if(habilidade1 == 7){
			susg1.gameObject.active = true;
				}else{
					susg1.gameObject.active = false;
				}
		
		if(habilidade2 == 7){
			susg1b.gameObject.active = true;
				}else{
					susg1b.gameObject.active = false;
				}
		
		if(habilidade3 == 7){
			susg1c.gameObject.active = true;
				}else{
					susg1c.gameObject.active = false;
				}
		
		if(habilidade4 == 7){
			susg1d.gameObject.active = true;
				}else{
					susg1d.gameObject.active = false;
				}
		
		
		
		// Example: habilidade3 = 8 activates susg2c; habilidade1 = 8 would instead activate the
		// unsuffixed susg2.
		if(habilidade1 == 8){
			susg2.gameObject.active = true;
				}else{
					susg2.gameObject.active = false;
				}
		
		
		if(habilidade2 == 8){
			susg2b.gameObject.active = true;
				}else{
					susg2b.gameObject.active = false;
				}
		
		
		if(habilidade3 == 8){
			susg2c.gameObject.active = true;
				}else{
					susg2c.gameObject.active = false;
				}
		
		
		if(habilidade4 == 8){
			susg2d.gameObject.active = true;
				}else{
					susg2d.gameObject.active = false;
				}
		
		
		
		// Code 9 selects susg3, ending the susg group.
		if(habilidade1 == 9){
			susg3.gameObject.active = true;
				}else{
					susg3.gameObject.active = false;
				}
		
		
		if(habilidade2 == 9){
			susg3b.gameObject.active = true;
				}else{
					susg3b.gameObject.active = false;
				}
		
		
		if(habilidade3 == 9){
			susg3c.gameObject.active = true;
				}else{
					susg3c.gameObject.active = false;
				}
		
		
		if(habilidade4 == 9){
			susg3d.gameObject.active = true;
				}else{
					susg3d.gameObject.active = false;
				}
		
		
		
		
		
		
		
		// Codes 10–12 map to tem1–tem3: the tem index is the code minus 9.
		if(habilidade1 == 10){
			tem1.gameObject.active = true;
				}else{
					tem1.gameObject.active = false;
				}
		
		if(habilidade2 == 10){
			tem1b.gameObject.active = true;
				}else{
					tem1b.gameObject.active = false;
				}
		
		if(habilidade3 == 10){
			tem1c.gameObject.active = true;
				}else{
					tem1c.gameObject.active = false;
				}
		
		if(habilidade4 == 10){
			tem1d.gameObject.active = true;
				}else{
					tem1d.gameObject.active = false;
				}
		
		
		
		// Code 11 selects tem2 in each slot.
		if(habilidade1 == 11){
			tem2.gameObject.active = true;
				}else{
					tem2.gameObject.active = false;
				}
		
		
		if(habilidade2 == 11){
			tem2b.gameObject.active = true;
				}else{
					tem2b.gameObject.active = false;
				}
		
		
		if(habilidade3 == 11){
			tem2c.gameObject.active = true;
				}else{
					tem2c.gameObject.active = false;
				}
		
		
		if(habilidade4 == 11){
			tem2d.gameObject.active = true;
				}else{
					tem2d.gameObject.active = false;
				}
		
		
		
		// Code 12 selects tem3, ending the tem group.
		if(habilidade1 == 12){
			tem3.gameObject.active = true;
				}else{
					tem3.gameObject.active = false;
				}
		
		
		if(habilidade2 == 12){
			tem3b.gameObject.active = true;
				}else{
					tem3b.gameObject.active = false;
				}
		
		
		if(habilidade3 == 12){
			tem3c.gameObject.active = true;
				}else{
					tem3c.gameObject.active = false;
				}
		
		
		if(habilidade4 == 12){
			tem3d.gameObject.active = true;
				}else{
					tem3d.gameObject.active = false;
				}
		
		
		
		
		
		
		// Codes 13–16 map to emb1–emb4, the only group of four: the emb index is the code minus
		// 12.
		if(habilidade1 == 13){
			emb1.gameObject.active = true;
				}else{
					emb1.gameObject.active = false;
				}
		
		if(habilidade2 == 13){
			emb1b.gameObject.active = true;
				}else{
					emb1b.gameObject.active = false;
				}
		
		if(habilidade3 == 13){
			emb1c.gameObject.active = true;
				}else{
					emb1c.gameObject.active = false;
				}
		
		if(habilidade4 == 13){
			emb1d.gameObject.active = true;
				}else{
					emb1d.gameObject.active = false;
				}
		
		
		
		// Code 14 selects emb2 in each slot.
		if(habilidade1 == 14){
			emb2.gameObject.active = true;
				}else{
					emb2.gameObject.active = false;
				}
		
		
		if(habilidade2 == 14){
			emb2b.gameObject.active = true;
				}else{
					emb2b.gameObject.active = false;
				}
		
		
		if(habilidade3 == 14){
			emb2c.gameObject.active = true;
				}else{
					emb2c.gameObject.active = false;
				}
		
		
		if(habilidade4 == 14){
			emb2d.gameObject.active = true;
				}else{
					emb2d.gameObject.active = false;
				}
		
		
		
		// Code 15 selects emb3 in each slot.
		if(habilidade1 == 15){
			emb3.gameObject.active = true;
				}else{
					emb3.gameObject.active = false;
				}
		if(habilidade2 == 15){
			emb3b.gameObject.active = true;
				}else{
					emb3b.gameObject.active = false;
				}
		
		
		if(habilidade3 == 15){
			emb3c.gameObject.active = true;
				}else{
					emb3c.gameObject.active = false;
				}
		
		
		if(habilidade4 == 15){
			emb3d.gameObject.active = true;
				}else{
					emb3d.gameObject.active = false;
				}
		
		
		
		
		// Code 16 is the highest code handled; a slot holding 17 or more matches no block and
		// shows nothing.
		if(habilidade1 == 16){
			emb4.gameObject.active = true;
				}else{
					emb4.gameObject.active = false;
				}
		
		if(habilidade2 == 16){
			emb4b.gameObject.active = true;
				}else{
					emb4b.gameObject.active = false;
				}
		
		if(habilidade3 == 16){
			emb4c.gameObject.active = true;
				}else{
					emb4c.gameObject.active = false;
				}
		
		if(habilidade4 == 16){
			emb4d.gameObject.active = true;
				}else{
					emb4d.gameObject.active = false;
				}
		
		



	}
	
	// Update is called once per frame
	void Update () {



		
	}
}
