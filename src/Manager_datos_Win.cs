/*
 * Runs the results screen after a song. It turns the hit ratio kept in PlayerPref into zero to
 * three stars, shows and animates those stars, fills the result texts, and records newly earned
 * stars in PlayerPref's star tables and totals for each instrument. Start finds the ads controller
 * and calls Porcentaje. Porcentaje sends EnvioDatos, computes the percentage, schedules the solid
 * star images and calls CalculoDatos, which shows the transparent stars and then calls Ganador for
 * the texts and saved stars. Update recolors the transparent stars every frame based on
 * t_estrellas. Aceptar saves through PlayerPref and sets the static values used to return to the
 * song menu.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Song, mode, difficulty and hit counts all come from static fields on PlayerPref, so the play
/// scene must leave them set before Start runs. The only results this component keeps for itself
/// are porcentaje and t_estrellas; everything else it works out is written straight back into
/// PlayerPref or into the UI.
/// </summary>
public class Manager_datos_Win : MonoBehaviour {

	/// <summary>
	/// Solid star images, one per star. MEstrellas, MEstrellas_2 and MEstrellas_3 switch them on
	/// one at a time after the Invoke delays in Porcentaje. Index 0 is the first star and index 2
	/// the third, so the Inspector array needs three entries for a three-star result.
	/// </summary>
	[SerializeField] public Image[] Estrellas = new Image[3];
	/// <summary>
	/// A second set of star images. CalculoDatos switches them on at once for every earned star,
	/// and Update recolors them each frame. Entries at or beyond t_estrellas are never touched, so
	/// they keep whatever state the scene gave them.
	/// </summary>
	[SerializeField] public Image[] Estrellas_Trans = new Image[3];
	/// <summary>
	/// Number of stars earned in this run, from 0 to 3. It stays 0 when the percentage is below 50
	/// or Modo is neither Bateria nor Guitarra. In that case no star is shown, CalculoDatos and
	/// Ganador never run, and Update changes no colors.
	/// </summary>
	public int t_estrellas;
	/// <summary>
	/// Blend speed for Update. The Lerp factor is fade * Time.deltaTime, so with 10 at 60 frames
	/// per second each frame closes about a sixth (0.167) of the gap to the target color. At 10
	/// frames per second the factor reaches 1 and the color jumps straight to the target, because
	/// Color.Lerp clamps its factor to 0..1.
	/// </summary>
	public float fade = 10;
	//0 Cancion
	//1 Dificultad
	//2 Perfect
	//3 OK
	//4 Hit
	//5 Miss
	//6 Combo
	//7 Puntaje
	public Image B_G;
	/// <summary>
	/// Ganador puts these sprites into B_G: Bateria for drum results and Guitarra for guitar
	/// results.
	/// </summary>
	public Sprite Bateria;
	public Sprite Guitarra;
	/// <summary>
	/// Result texts, in the order of the index list above. Ganador writes indexes 0 through 7, so
	/// the array assigned in the Inspector needs eight entries. For a serialized public array, the
	/// size in this initializer only lasts until the scene's serialized data replaces it.
	/// </summary>
	public Text[] Datos_ = new Text[7];
	/// <summary>
	/// Whole-number percentage of hit notes. Porcentaje sets it once and reads it only for its own
	/// star thresholds.
	/// </summary>
	public int porcentaje;
	/// <summary>
	/// Receives the EnvioDatos message as the very first step of Porcentaje, before the percentage,
	/// the stars or the saved tables are touched.
	/// </summary>
	public EnvioDatosScore Envio;
	/// <summary>
	/// Carga and pan_negra keep the active state the scene gives them until Aceptar switches both
	/// on.
	/// </summary>
	public GameObject Carga;
	public GameObject pan_negra;
	/// <summary>
	/// Aceptar fills this field by looking up the object named PlayerPref, so any value set in the
	/// Inspector is replaced at that point.
	/// </summary>
	public PlayerPref Save;//PRUEBA
	public int DatosTemporales;//PRUEBA
	/// <summary>
	/// Its puntaje value becomes the text of Datos_[7] whenever Ganador matches a known song and
	/// difficulty.
	/// </summary>
	public puntos Puntaje;//PRUEBA
	/// <summary>
	/// Start overwrites this field with a lookup of the object named Ads, so a value set in the
	/// Inspector does not survive.
	/// </summary>
	public ControladorAnuncios Ads;
	/// <summary>
	/// scoreim, TXTscore and Pause are only switched on here, by Aceptar, along with Carga and
	/// pan_negra.
	/// </summary>
	public GameObject scoreim;
	public GameObject TXTscore;
	public GameObject Pause;
	/// <summary>
	/// Countdown for the color cycle in Update. It starts at 5, so the first pass skips the band
	/// above 5. Each later pass restarts at 6 and runs down through all six one-second bands.
	/// </summary>
	private float tiempo = 5;

	/// <summary>
	/// Button handler that leaves the results screen. Order matters for what PlayerPref.Guardar
	/// sees. It runs after Ganador has already updated the star tables and totals, but before Modo
	/// becomes Regreso and cancion becomes MenuSeleccionCancion. So those two new values are set
	/// only after the save call has returned.
	/// </summary>
	public void Aceptar(){
		// These three objects are switched on before the lookup below, so they appear even if the
		// save step stops with an exception.
		scoreim.SetActive (true);
		TXTscore.SetActive (true);
		Pause.SetActive (true);
		// GetComponent runs on whatever Find returns. Find only sees active objects, so an active
		// object named PlayerPref must exist when the button is pressed. The null check below only
		// handles an object that exists but has no PlayerPref component.
		Save = GameObject.Find("PlayerPref").GetComponent<PlayerPref> (); 
		if(Save != null)
		{Save.Guardar ();}

		// Carga and pan_negra come on only after Guardar has returned, so they are shown once the
		// save has finished.
		Carga.SetActive (true);
		pan_negra.SetActive (true);
		// Both static values are written whether or not Save was found, so the return path does
		// not depend on the save having run.
		PlayerPref.Modo = "Regreso";
		PlayerPref.cancion = "MenuSeleccionCancion";
		// Ads is null when Start's lookup found the Ads object but no ControladorAnuncios on it.
		// Both ad calls are then skipped, and the rest of Aceptar has already run.
		if (Ads != null) {
			Ads.PedirInterestitial ();
			Ads.CerrarBannerAbajo ();
		}
	}
	/// <summary>
	/// Entry point for the screen's logic, run once per scene load. The stars are therefore
	/// computed, shown and saved once for each visit to this screen.
	/// </summary>
	void Start(){
		// If no active object is named Ads, Find returns null and the GetComponent call throws.
		// Porcentaje never runs in that case, so no stars, texts or saved stars are produced.
		Ads = GameObject.Find ("Ads").GetComponent<ControladorAnuncios> ();
		Porcentaje ();
	}
	/// <summary>
	/// Only called by name through Invoke in Porcentaje, 0.5 seconds after the call. Renaming it
	/// breaks that call without a compile error.
	/// </summary>
	public void MEstrellas(){
		Estrellas [0].gameObject.SetActive (true);
	}
	/// <summary>
	/// Invoked at 1.7 seconds for two-star and three-star results, and called by name in the same
	/// way as MEstrellas.
	/// </summary>
	public void MEstrellas_2(){
		Estrellas [1].gameObject.SetActive (true);
	}
	/// <summary>
	/// Invoked at 2.7 seconds, and only for three stars. This is the only place that needs
	/// Estrellas to hold three entries.
	/// </summary>
	public void MEstrellas_3(){
		Estrellas [2].gameObject.SetActive (true);
	}
	/// <summary>
	/// Turns hits into a star count and starts the reveal. Both modes use the same bands: 50 to 60
	/// gives 1 star, 61 to 98 gives 2, and 99 or more gives 3. Below 50 there are no stars,
	/// t_estrellas stays 0 and CalculoDatos is never called. For example, 37 hits out of 40 notes
	/// gives 3700 / 40 = 92, so 2 stars, with solid images at 0.5 and 1.7 seconds.
	/// </summary>
	public void Porcentaje(){
		// The message goes out before any star or text work. Its receivers therefore see
		// PlayerPref as the play scene left it, before Ganador changes the star tables.
		Envio.SendMessage ("EnvioDatos", SendMessageOptions.DontRequireReceiver);// Envio de datos
		// This is integer arithmetic. The product is taken first and the quotient is truncated, so
		// 59 out of 60 gives 5900 / 60 = 98 and stays at two stars instead of rounding up.
		// notascompletas must be nonzero, because integer division by zero throws. A hit count
		// above notascompletas gives more than 100, which still lands in the three-star case.
		porcentaje = (PlayerPref.notas_acertadas * 100 / PlayerPref.notascompletas);// Calcular porcentaje de las notas acertadas
		// A Modo other than Bateria or Guitarra matches neither case. No stars are shown and
		// Ganador is never reached, so the texts keep their scene values.
		switch (PlayerPref.Modo) { // Validacion de modo
		case "Bateria": // Si el modo es bateria
			// The bands leave no gaps from 50 upward: 60 takes this branch and 61 takes the next
			// one. Anything from 0 to 49 falls through every test.
			if(porcentaje >= 50 && porcentaje <= 60){ // Si el porcentaje corresponde a 1 estrella
				// t_estrellas is set as soon as the delay is scheduled, so CalculoDatos shows the
				// transparent stars straight away while the solid image waits half a second.
				Invoke ("MEstrellas",0.5f); // Activa la estrella 1
				t_estrellas = 1;
				CalculoDatos ();}
			else if(porcentaje >= 61 && porcentaje <= 98){ // Si el porcentaje corresponde a 2 estrellas
				// Both delays count from this call, so the second solid star appears 1.2 seconds
				// after the first.
				Invoke ("MEstrellas",0.5f);
				Invoke ("MEstrellas_2",1.7f);
				t_estrellas = 2;
				CalculoDatos ();}
			else if(porcentaje >= 99){
				Invoke ("MEstrellas",0.5f);
				Invoke ("MEstrellas_2",1.7f);
				// The third image follows one second after the second, at 2.7 seconds from the
				// call.
				Invoke ("MEstrellas_3",2.7f);
				t_estrellas = 3;
				CalculoDatos ();}
			break;
		// The bands, delays and calls are the same as in the Bateria case. The two modes only
		// diverge later, inside Ganador.
		case "Guitarra":
			// As in Bateria, a guitar result of 49 or less matches none of these tests and leaves
			// t_estrellas at 0.
			if(porcentaje >= 50 && porcentaje <= 60){
				Invoke ("MEstrellas",0.5f);
				t_estrellas = 1;
				CalculoDatos ();}
			else if(porcentaje >= 61 && porcentaje <= 98){
				Invoke ("MEstrellas",0.5f);
				Invoke ("MEstrellas_2",1.7f);
				t_estrellas = 2;
				CalculoDatos ();}
			else if(porcentaje >= 99){
				Invoke ("MEstrellas",0.5f);
				Invoke ("MEstrellas_2",1.7f);
				Invoke ("MEstrellas_3",2.7f);
				t_estrellas = 3;
				CalculoDatos ();}
			break;
		}
	}
	/// <summary>
	/// Shows Estrellas_Trans entries 0 up to t_estrellas − 1 straight away. For example, two stars
	/// switch on indexes 0 and 1 and leave index 2 as the scene set it. Porcentaje only calls this
	/// with t_estrellas from 1 to 3, and every call ends in Ganador.
	/// </summary>
	public void CalculoDatos(){
		// Only one of the three checks can pass, since t_estrellas holds a single value. Each
		// later case sets the earlier indexes again instead of falling through.
		if (t_estrellas == 1) {
			Estrellas_Trans [0].gameObject.SetActive (true);
		}
		if (t_estrellas == 2) {
			Estrellas_Trans [0].gameObject.SetActive (true);
			Estrellas_Trans [1].gameObject.SetActive (true);
		}
		if (t_estrellas == 3) {
			Estrellas_Trans [0].gameObject.SetActive (true);
			Estrellas_Trans [1].gameObject.SetActive (true);
			Estrellas_Trans [2].gameObject.SetActive (true);
		}
		// Ganador runs last, once t_estrellas is final, because all of its star bookkeeping reads
		// that value.
		Ganador ();
	}
	/// <summary>
	/// Fills the result texts and records new stars for the current song and difficulty. Each song
	/// name selects a block of three rows in that mode's star table, one row per difficulty: row =
	/// (song number − 1) × 3 + Dificultad. For example, cancion4 on Hard uses row 3 × 3 + 2 = 11.
	/// Columns 0, 1 and 2 flag the first, second and third star.
	/// </summary>
	public void Ganador(){
		// The mode picks the star table, the total and the background sprite. The song and
		// difficulty checks inside are laid out the same way in both cases.
		switch (PlayerPref.Modo) {
		// Texts 2 to 6 and the background sprite are set for every drum result, whatever the song.
		// `"" + value` turns each counter into its decimal text. An unknown song name gets only
		// these.
		case "Bateria":
			//Paso de datos a los Text.
			Datos_[2].text = "" + PlayerPref.Tipo_Acierto[0];
			Datos_[3].text = "" + PlayerPref.Tipo_Acierto[1];
			Datos_ [4].text = "" + PlayerPref.Tipo_Acierto [2];
			Datos_ [5].text = "" + PlayerPref.Tipo_Acierto [3];
			Datos_ [6].text = "" + PlayerPref.Tipo_Acierto [4];
			//-----------------
			B_G.sprite=Bateria;
			// The song blocks are separate ifs, not an else-if chain. cancion holds one string, so
			// at most one block runs per call.
			if (PlayerPref.cancion == "cancion1") {
				Datos_[0].text = "Joy";
				// cancion1 uses rows 0, 1 and 2 of the drum table. A Dificultad outside 0 to 2
				// matches none of the three blocks, so only the song name is written.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					// The score text is filled only inside a known song and difficulty. Otherwise
					// Datos_[7] keeps its scene text.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[0,0] == 0){
						// A one-star run writes only column 0. From 0,0,0 the row becomes 1,0,0
						// and the total rises by 1. If column 0 is already 1, the check fails and
						// nothing changes.
						PlayerPref.Estrellas_Canciones_bateria[0,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Flags in a row only ever move from 0 to 1, and every branch that sets a
					// column also sets all the columns before it. So a row that starts as 0,0,0,
					// 1,0,0, 1,1,0 or 1,1,1 stays in one of those states. The total then rises by
					// exactly the number of flags that change, and a run earning no more stars
					// than the row already holds changes nothing.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[0,1] == 0){
						// Two stars with column 1 empty: from 0,0,0 both flags are new and 2 is
						// added. From 1,0,0 only the second flag is new and 1 is added. Either way
						// the row ends at 1,1,0.
						if (PlayerPref.Estrellas_Canciones_bateria[0,0] == 0) {
							PlayerPref.C_Estrellas_Bateria += 2;
							PlayerPref.Estrellas_Canciones_bateria[0,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[0,1] = 1;
						} else {
							PlayerPref.C_Estrellas_Bateria += 1;
							PlayerPref.Estrellas_Canciones_bateria[0,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[0,1] = 1;
						}
					}

					// For three stars, the inner check on column 1 picks the first branch, which
					// adds the stars the row did not hold yet (3 for 0,0,0, 2 for 1,0,0), or the
					// else path, which adds 1 when only the third is new. All three columns end
					// at 1 either way.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[0,2] == 0){
						// Under the state rule above, a 0 in column 1 means the row is 0,0,0 or
						// 1,0,0, and a 1 means it is 1,1,0.
						if (PlayerPref.Estrellas_Canciones_bateria[0,1] == 0) {
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[0,0] - PlayerPref.Estrellas_Canciones_bateria[0,1];
							PlayerPref.Estrellas_Canciones_bateria[0,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[0,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[0,2] = 1;
						}

						else{
							
							PlayerPref.Estrellas_Canciones_bateria[0,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[0,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[0,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion1 on Medium uses row 1. The score is written before the difficulty
					// name here, the reverse of Easy and Hard, which makes no difference to what
					// is shown.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// One star on row 1 when it is still 0,0,0 gives 1,0,0 and adds 1 to the drum
					// total. A second one-star run on Medium adds nothing.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[1,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[1,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 1 at 1,0,0 take the else branch. Both flags are written,
					// only column 1 actually changes, and the total rises by 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[1,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[1,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[1,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[1,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[1,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[1,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 1 at 1,1,0: column 2 is 0 and column 1 is 1, so the else
					// branch fills the third flag and adds 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[1,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[1,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[1,0] - PlayerPref.Estrellas_Canciones_bateria[1,1];
							PlayerPref.Estrellas_Canciones_bateria[1,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[1,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[1,2] = 1;

						}
						else{PlayerPref.C_Estrellas_Bateria += 1;
							PlayerPref.Estrellas_Canciones_bateria[1,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[1,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[1,2] = 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion1 on Hard uses row 2, the last row of this song's block.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[2,0] == 0){
						// Only column 0 of row 2 is written. Later two-star or three-star runs on
						// Hard still find their columns empty and add the difference.
						PlayerPref.Estrellas_Canciones_bateria[2,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// In this block's else branch the total is updated before the flags. The order
					// of statements inside these branches does not change the outcome.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[2,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[2,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[2,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[2,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.C_Estrellas_Bateria += 1;
							PlayerPref.Estrellas_Canciones_bateria[2,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[2,1] = 1;
						}
					}

					// Three stars on row 2 from 0,0,0 take the first branch and add 3 − 0 − 0 = 3,
					// filling the whole row in one visit.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[2,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[2,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[2,0] - PlayerPref.Estrellas_Canciones_bateria[2,1];
							PlayerPref.Estrellas_Canciones_bateria[2,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[2,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[2,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[2,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[2,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[2,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			//Cancion 2
			if (PlayerPref.cancion == "cancion2") {
				// cancion2 uses drum rows 3, 4 and 5, from (2 − 1) × 3 + Dificultad.
				Datos_[0].text = "Beyond";
				// Easy uses row 3. The same three checks as for cancion1 follow, so the state rule
				// and the counting hold here too.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[3,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[3,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// On row 3, a first clear with two stars finds 0,0,0, takes the first branch,
					// adds 2 and leaves 1,1,0. A later one-star run finds column 0 set and changes
					// nothing.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[3,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[3,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[3,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[3,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[3,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[3,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// A later three-star run on row 3 from 1,1,0 takes the else branch and adds 1.
					// The row becomes 1,1,1 and its share of the drum total reaches 3.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[3,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[3,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[3,0] - PlayerPref.Estrellas_Canciones_bateria[3,1];
							PlayerPref.Estrellas_Canciones_bateria[3,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[3,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[3,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[3,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[3,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[3,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion2 on Medium uses row 4, which is (2 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// One star on row 4 after a two-star clear finds column 0 already 1, so the
					// saved result stays at two stars.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[4,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[4,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 4 at 1,0,0 add 1. At 0,0,0 they add 2. Both paths leave the
					// first two flags set.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[4,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[4,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[4,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[4,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[4,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[4,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Once row 4 is 1,1,1 every check here fails, so replaying cancion2 on Medium
					// adds no more drum stars.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[4,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[4,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[4,0] - PlayerPref.Estrellas_Canciones_bateria[4,1];
							PlayerPref.Estrellas_Canciones_bateria[4,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[4,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[4,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[4,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[4,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[4,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion2 on Hard uses row 5, which is (2 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[5,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[5,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 5 after an earlier one-star run go from 1,0,0 to 1,1,0 and
					// add 1, so this row counts two stars in the total.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[5,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[5,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[5,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[5,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[5,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[5,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 5 from 1,0,0 take the first branch, because column 1 is
					// 0, and add 3 − 1 − 0 = 2.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[5,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[5,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[5,0] - PlayerPref.Estrellas_Canciones_bateria[5,1];
							PlayerPref.Estrellas_Canciones_bateria[5,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[5,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[5,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[5,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[5,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[5,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			//Cancion3
			if (PlayerPref.cancion == "cancion3") {
				// cancion3 uses drum rows 6, 7 and 8, from (3 − 1) × 3 + Dificultad.
				Datos_[0].text = "My Heart";
				// Easy uses row 6. Dificultad 1 and 2 go to the else-if blocks below, and any
				// other value writes nothing but the song name.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[6,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[6,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// In row 6 the first branch raises the total before setting the flags. Nothing
					// reads them in between, so only the final values matter.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[6,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[6,0] == 0){
							PlayerPref.C_Estrellas_Bateria += 2;
							PlayerPref.Estrellas_Canciones_bateria[6,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[6,1] = 1;
						}
						else{PlayerPref.Estrellas_Canciones_bateria[6,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[6,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 6 from 0,0,0 add 3 in one step, so the drum total grows
					// by exactly what the row gains.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[6,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[6,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[6,0] - PlayerPref.Estrellas_Canciones_bateria[6,1];
							PlayerPref.Estrellas_Canciones_bateria[6,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[6,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[6,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[6,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[6,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[6,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion3 on Medium uses row 7, which is (3 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// A one-star result only matters the first time on row 7. After that, column 0
					// is 1 and the test fails.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[7,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[7,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 7 from 1,0,0 add 1. The later three-star check is not
					// reached in the same run, because t_estrellas is 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[7,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[7,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[7,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[7,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[7,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[7,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 7 from 1,1,0 add only 1, because the first two stars were
					// counted on earlier visits.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[7,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[7,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[7,0] - PlayerPref.Estrellas_Canciones_bateria[7,1];
							PlayerPref.Estrellas_Canciones_bateria[7,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[7,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[7,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[7,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[7,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[7,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion3 on Hard uses row 8, which is (3 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[8,0] == 0){
						// On row 8 a single star first seen moves the row to 1,0,0 and adds 1 to
						// the drum total.
						PlayerPref.Estrellas_Canciones_bateria[8,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 8 from 0,0,0 add 2 in one visit, the same total as a
					// one-star clear followed by a two-star clear (1 + 1).
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[8,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[8,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[8,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[8,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[8,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[8,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 8: from 1,0,0 the first branch adds 2, and from 1,1,0 the
					// else branch adds 1. Both end at 1,1,1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[8,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[8,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[8,0] - PlayerPref.Estrellas_Canciones_bateria[8,1];
							PlayerPref.Estrellas_Canciones_bateria[8,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[8,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[8,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[8,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[8,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[8,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			//Cancion 4
			if (PlayerPref.cancion == "cancion4") {
				// cancion4 uses drum rows 9, 10 and 11, from (4 − 1) × 3 + Dificultad.
				Datos_[0].text = "You're never alone";
				// Easy uses row 9, and the checks below write only that row.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[9,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[9,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 9 after a one-star run find 1,0,0, take the else branch and
					// add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[9,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[9,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[9,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[9,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[9,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[9,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 9 after a two-star run find 1,1,0 and add 1. After a
					// one-star run they find 1,0,0 and add 2.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[9,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[9,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[9,0] - PlayerPref.Estrellas_Canciones_bateria[9,1];
							PlayerPref.Estrellas_Canciones_bateria[9,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[9,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[9,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[9,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[9,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[9,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion4 on Medium uses row 10, which is (4 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// A one-star run on row 10 that has already been cleared with more stars finds
					// column 0 set and leaves the row and the total alone.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[10,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[10,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 10 from 0,0,0 add 2 and leave column 2 at 0 for a later
					// three-star run.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[10,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[10,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[10,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[10,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[10,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[10,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 10 from 0,0,0 add 3 − 0 − 0 = 3 through the first branch.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[10,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[10,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[10,0] - PlayerPref.Estrellas_Canciones_bateria[10,1];
							PlayerPref.Estrellas_Canciones_bateria[10,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[10,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[10,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[10,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[10,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[10,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion4 on Hard uses row 11, which is (4 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[11,0] == 0){
						// A one-star run sets column 0 of row 11 and adds 1, only while that flag
						// is still 0.
						PlayerPref.Estrellas_Canciones_bateria[11,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 11: from 1,0,0 the else branch adds 1, and from 0,0,0 the
					// first branch adds 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[11,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[11,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[11,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[11,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[11,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[11,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 11 check column 1 to decide how much to add. From 1,1,0
					// they add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[11,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[11,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[11,0] - PlayerPref.Estrellas_Canciones_bateria[11,1];
							PlayerPref.Estrellas_Canciones_bateria[11,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[11,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[11,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[11,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[11,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[11,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			//Cancion 5
			if (PlayerPref.cancion == "cancion5") {
				// cancion5 uses drum rows 12, 13 and 14, from (5 − 1) × 3 + Dificultad.
				Datos_[0].text = "Flying";
				// Easy uses row 12. As in the other songs, only one of the three star checks below
				// can pass in a run.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[12,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[12,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 12 from 0,0,0 add 2. A later two-star run finds column 1
					// set and adds nothing.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[12,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[12,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[12,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[12,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[12,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[12,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 12 from 1,1,0 add 1 and complete the row.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[12,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[12,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[12,0] - PlayerPref.Estrellas_Canciones_bateria[12,1];
							PlayerPref.Estrellas_Canciones_bateria[12,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[12,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[12,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[12,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[12,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[12,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion5 on Medium uses row 13, which is (5 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// The first one-star result on row 13 adds 1. Repeats add nothing, because
					// column 0 is then 1.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[13,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[13,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 13 from 1,0,0 add 1, since column 0 was counted by the
					// earlier one-star run.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[13,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[13,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[13,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[13,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[13,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[13,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 13 from 1,0,0 add 3 − 1 − 0 = 2 through the first branch.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[13,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[13,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[13,0] - PlayerPref.Estrellas_Canciones_bateria[13,1];
							PlayerPref.Estrellas_Canciones_bateria[13,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[13,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[13,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[13,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[13,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[13,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion5 on Hard uses row 14, which is (5 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[14,0] == 0){
						// A one-star run on row 14 adds 1 only while column 0 is 0.
						PlayerPref.Estrellas_Canciones_bateria[14,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 14 from 0,0,0 add 2 and leave 1,1,0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[14,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[14,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[14,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[14,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[14,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[14,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 14 from 0,0,0 add 3. From 1,1,0 the else branch adds 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[14,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[14,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[14,0] - PlayerPref.Estrellas_Canciones_bateria[14,1];
							PlayerPref.Estrellas_Canciones_bateria[14,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[14,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[14,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[14,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[14,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[14,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			//Cancion 6
			if (PlayerPref.cancion == "cancion6") {
				// cancion6 uses drum rows 15, 16 and 17, from (6 − 1) × 3 + Dificultad.
				Datos_[0].text = "Flying";
				// Easy uses row 15, and the checks below follow the same state rule as the earlier
				// songs.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[15,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[15,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 15 from 1,0,0 add 1. From 0,0,0 they add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[15,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[15,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[15,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[15,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[15,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[15,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 15 from 1,0,0 add 3 − 1 − 0 = 2 and set all three flags.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[15,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[15,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[15,0] - PlayerPref.Estrellas_Canciones_bateria[15,1];
							PlayerPref.Estrellas_Canciones_bateria[15,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[15,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[15,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[15,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[15,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[15,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion6 on Medium uses row 16, which is (6 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// On row 16 a one-star result after any earlier clear finds column 0 set and
					// is ignored.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[16,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[16,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 16 from 0,0,0 add 2, which equals the one-star plus
					// two-star path counted separately.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[16,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[16,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[16,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[16,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[16,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[16,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 16 from 1,1,0 take the else branch and add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[16,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[16,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[16,0] - PlayerPref.Estrellas_Canciones_bateria[16,1];
							PlayerPref.Estrellas_Canciones_bateria[16,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[16,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[16,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[16,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[16,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[16,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion6 on Hard uses row 17, which is (6 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[17,0] == 0){
						// A one-star run on row 17 from 0,0,0 gives 1,0,0 and adds 1.
						PlayerPref.Estrellas_Canciones_bateria[17,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 17 from 1,0,0 add 1 and give 1,1,0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[17,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[17,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[17,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[17,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[17,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[17,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 17 from 0,0,0 add 3. A later three-star run finds column
					// 2 set and adds nothing.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[17,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[17,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[17,0] - PlayerPref.Estrellas_Canciones_bateria[17,1];
							PlayerPref.Estrellas_Canciones_bateria[17,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[17,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[17,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[17,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[17,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[17,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			//Cancion 7
			if (PlayerPref.cancion == "cancion7") {
				// cancion7 uses drum rows 18, 19 and 20, from (7 − 1) × 3 + Dificultad.
				Datos_[0].text = "¿?";
				// Easy uses row 18, and only this row changes for this difficulty.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[18,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[18,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 18 from 0,0,0 add 2. Column 2 is left for a three-star run.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[18,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[18,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[18,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[18,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[18,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[18,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 18 from 1,1,0 add 1, bringing the row's share of the
					// total to 3.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[18,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[18,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[18,0] - PlayerPref.Estrellas_Canciones_bateria[18,1];
							PlayerPref.Estrellas_Canciones_bateria[18,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[18,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[18,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[18,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[18,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[18,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion7 on Medium uses row 19, which is (7 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// A first one-star clear on row 19 adds 1. Later one-star clears add nothing.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[19,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[19,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 19 from 1,0,0 add 1 through the else branch.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[19,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[19,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[19,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[19,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[19,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[19,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 19 from 1,0,0 add 3 − 1 − 0 = 2 through the first branch.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[19,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[19,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[19,0] - PlayerPref.Estrellas_Canciones_bateria[19,1];
							PlayerPref.Estrellas_Canciones_bateria[19,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[19,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[19,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[19,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[19,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[19,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion7 on Hard uses row 20, which is (7 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[20,0] == 0){
						// One star on row 20 sets column 0 and adds 1 while that column is still
						// 0.
						PlayerPref.Estrellas_Canciones_bateria[20,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 20 from 0,0,0 add 2. From 1,0,0 they add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[20,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[20,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[20,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[20,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[20,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[20,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 20 from 0,0,0 add 3 in one visit.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[20,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[20,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[20,0] - PlayerPref.Estrellas_Canciones_bateria[20,1];
							PlayerPref.Estrellas_Canciones_bateria[20,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[20,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[20,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[20,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[20,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[20,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			//Cancion 8
			if (PlayerPref.cancion == "cancion8") {
				// cancion8 uses drum rows 21, 22 and 23, from (8 − 1) × 3 + Dificultad.
				Datos_[0].text = "¿?";
				// Easy uses row 21, so this difficulty touches no other row.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[21,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[21,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 21 from 1,0,0 add 1 and leave 1,1,0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[21,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[21,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[21,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[21,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[21,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[21,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 21 from 1,1,0 add 1. From 1,0,0 they add 2.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[21,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[21,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[21,0] - PlayerPref.Estrellas_Canciones_bateria[21,1];
							PlayerPref.Estrellas_Canciones_bateria[21,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[21,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[21,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[21,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[21,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[21,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion8 on Medium uses row 22, which is (8 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// On row 22 a one-star result counts only the first time.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[22,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[22,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 22 from 0,0,0 add 2 through the first branch.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[22,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[22,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[22,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[22,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[22,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[22,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 22 from 0,0,0 add 3 − 0 − 0 = 3.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[22,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[22,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[22,0] - PlayerPref.Estrellas_Canciones_bateria[22,1];
							PlayerPref.Estrellas_Canciones_bateria[22,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[22,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[22,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[22,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[22,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[22,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion8 on Hard uses row 23, which is (8 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[23,0] == 0){
						// A first one-star clear on row 23 gives 1,0,0 and adds 1 to the drum
						// total.
						PlayerPref.Estrellas_Canciones_bateria[23,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 23 after that add 1 more, bringing the row to 1,1,0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[23,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[23,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[23,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[23,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[23,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[23,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 23 from 1,1,0 add the last 1, so three separate clears
					// add 1 + 1 + 1 = 3 in all.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[23,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[23,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[23,0] - PlayerPref.Estrellas_Canciones_bateria[23,1];
							PlayerPref.Estrellas_Canciones_bateria[23,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[23,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[23,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[23,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[23,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[23,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			//Cancion 9
			if (PlayerPref.cancion == "cancion9") {
				// cancion9 uses drum rows 24, 25 and 26, from (9 − 1) × 3 + Dificultad.
				Datos_[0].text = "¿?";
				// Easy uses row 24. Medium and Hard follow in the else-if blocks below.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[24,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[24,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 24 from 0,0,0 add 2. From 1,0,0 they add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[24,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[24,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[24,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[24,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[24,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[24,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 24 from 1,0,0 add 2 through the first branch.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[24,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[24,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[24,0] - PlayerPref.Estrellas_Canciones_bateria[24,1];
							PlayerPref.Estrellas_Canciones_bateria[24,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[24,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[24,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[24,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[24,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[24,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion9 on Medium is (9 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// Row 25 covers cancion9 on Medium.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[25,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[25,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 25 from 1,0,0 add 1 through the else branch.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[25,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[25,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[25,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[25,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[25,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[25,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 25 from 1,1,0 add 1 through the else branch.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[25,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[25,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[25,0] - PlayerPref.Estrellas_Canciones_bateria[25,1];
							PlayerPref.Estrellas_Canciones_bateria[25,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[25,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[25,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[25,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[25,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[25,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion9 on Hard uses row 26, which is (9 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[26,0] == 0){
						// One star on row 26 adds 1 only while column 0 is still 0.
						PlayerPref.Estrellas_Canciones_bateria[26,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 26 from 0,0,0 add 2 and leave 1,1,0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[26,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[26,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[26,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[26,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[26,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[26,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 26 from 0,0,0 add 3. From 1,1,0 they add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[26,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[26,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[26,0] - PlayerPref.Estrellas_Canciones_bateria[26,1];
							PlayerPref.Estrellas_Canciones_bateria[26,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[26,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[26,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[26,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[26,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[26,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			//Cancion 10
			if (PlayerPref.cancion == "cancion10") {
				// cancion10 uses drum rows 27, 28 and 29, from (10 − 1) × 3 + Dificultad. Row 29
				// is the highest row used, so the drum table needs at least 30 rows of 3 columns.
				// Under the state rule, the drum total can rise by at most 30 × 3 = 90 from this
				// screen.
				Datos_[0].text = "¿?";
				// Easy uses row 27, and only that row changes for this difficulty.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[27,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[27,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 27 from 1,0,0 add 1. From 0,0,0 they add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[27,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[27,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[27,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[27,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[27,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[27,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 27 from 1,0,0 add 3 − 1 − 0 = 2.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[27,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[27,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[27,0] - PlayerPref.Estrellas_Canciones_bateria[27,1];
							PlayerPref.Estrellas_Canciones_bateria[27,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[27,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[27,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[27,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[27,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[27,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// cancion10 on Medium uses row 28, which is (10 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// One star on row 28 from 0,0,0 gives 1,0,0 and adds 1.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[28,0] == 0){
						PlayerPref.Estrellas_Canciones_bateria[28,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 28 after that add 1 and give 1,1,0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[28,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[28,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[28,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[28,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[28,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[28,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 28 from 1,1,0 add 1 and complete the row.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[28,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[28,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[28,0] - PlayerPref.Estrellas_Canciones_bateria[28,1];
							PlayerPref.Estrellas_Canciones_bateria[28,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[28,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[28,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[28,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[28,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[28,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// cancion10 on Hard uses row 29, the last row of the drum table.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_bateria[29,0] == 0){
						// A one-star run on row 29 counts only while column 0 is still 0.
						PlayerPref.Estrellas_Canciones_bateria[29,0] = 1;
						PlayerPref.C_Estrellas_Bateria += 1;
					}

					// Two stars on row 29 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_bateria[29,1] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[29,0] == 0){
							PlayerPref.Estrellas_Canciones_bateria[29,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[29,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 2;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[29,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[29,1] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}

					// Three stars on row 29 from 0,0,0 add 3. Replays after that add nothing.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_bateria[29,2] == 0){
						if(PlayerPref.Estrellas_Canciones_bateria[29,1] == 0){
							PlayerPref.C_Estrellas_Bateria += 3 - PlayerPref.Estrellas_Canciones_bateria[29,0] - PlayerPref.Estrellas_Canciones_bateria[29,1];
							PlayerPref.Estrellas_Canciones_bateria[29,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[29,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[29,2] = 1;

						}
						else{PlayerPref.Estrellas_Canciones_bateria[29,0] = 1;
							PlayerPref.Estrellas_Canciones_bateria[29,1] = 1;
							PlayerPref.Estrellas_Canciones_bateria[29,2] = 1;
							PlayerPref.C_Estrellas_Bateria += 1;
						}
					}
				}
			}
			// Leaves the switch, so guitar rows and totals are never touched on a drum result.
			break;
		// Guitar results use the same text layout and row formula as drums, but they write
		// Estrellas_Canciones_guitarra and C_Estrellas_Guitarra. Each instrument therefore keeps
		// its own flags and total.
		case "Guitarra":
			//Paso de datos a los Text.
			Datos_[2].text = "" + PlayerPref.Tipo_Acierto[0];
			// Texts 2 to 6 come from the same Tipo_Acierto counters as in the drum case, filled
			// before any song check.
			Datos_[3].text = "" + PlayerPref.Tipo_Acierto[1];
			Datos_ [4].text = "" + PlayerPref.Tipo_Acierto [2];
			Datos_ [5].text = "" + PlayerPref.Tipo_Acierto [3];
			Datos_ [6].text = "" + PlayerPref.Tipo_Acierto [4];
			//-----------------
			B_G.sprite=Guitarra;
			// Guitar cancion1 uses rows 0, 1 and 2 of the guitar table, following the same formula
			// as the drum table.
			if (PlayerPref.cancion == "cancion1") {
				Datos_[0].text = "Joy";
				// Easy writes no ApruebaCancionG entry, while Medium and Hard below each write one
				// before their star checks.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					// The star checks that follow form an else-if chain. t_estrellas holds one
					// value, so at most one check could pass anyway, and the result matches the
					// separate ifs used elsewhere.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[0,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[0,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					else if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[0,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[0,0] == 0){
							PlayerPref.C_Estrellas_Guitarra += 2;
							PlayerPref.Estrellas_Canciones_guitarra[0,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[0,1] = 1;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[0,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[0,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					else if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[0,2] == 0){
						// Three stars on guitar row 0 from 1,0,0 take the first branch and add 3 −
						// 1 − 0 = 2. From 1,1,0 the else branch adds 1.
						if(PlayerPref.Estrellas_Canciones_guitarra[0,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[0,0] - PlayerPref.Estrellas_Canciones_guitarra[0,1];
							PlayerPref.Estrellas_Canciones_guitarra[0,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[0,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[0,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[0,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[0,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[0,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
				// Medium and Hard here are plain ifs after the Easy block, not else-ifs.
				// Dificultad has one value, so only one of the three blocks runs.
				if (PlayerPref.Dificultad == 1) {
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// ApruebaCancionG[0,1] marks cancion1 Medium as passed; the star checks still
					// run on every visit, as on the other rows.
					PlayerPref.ApruebaCancionG[0,1]=1;{
					// The braces opened after the ApruebaCancionG line only group these checks and
					// add no condition, so they run on every Medium visit.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[1,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[1,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 1 from 0,0,0 add 2 to the guitar total. From 1,0,0
					// they add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[1,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[1,0] == 0){
							PlayerPref.C_Estrellas_Guitarra += 2;
							PlayerPref.Estrellas_Canciones_guitarra[1,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[1,1] = 1;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[1,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[1,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 1 from 1,1,0 add 1 and leave 1,1,1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[1,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[1,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[1,0] - PlayerPref.Estrellas_Canciones_guitarra[1,1];
							PlayerPref.Estrellas_Canciones_guitarra[1,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[1,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[1,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[1,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[1,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[1,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
					}
				}
				// Hard sets ApruebaCancionG[0,2] to 1 on every visit with these values, whatever
				// the star count, and then checks guitar row 2 inside a plain brace block.
				if (PlayerPref.Dificultad == 2) {
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					PlayerPref.ApruebaCancionG[0,2]=1;{
						// One star on guitar row 2 sets column 0 and adds 1 only the first time.
						if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[2,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[2,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 2 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[2,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[2,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[2,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[2,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[2,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[2,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 2 from 0,0,0 add 3 in a single visit.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[2,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[2,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[2,0] - PlayerPref.Estrellas_Canciones_guitarra[2,1];
							PlayerPref.Estrellas_Canciones_guitarra[2,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[2,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[2,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[2,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[2,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[2,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
					}
				}
			}
			//Guitarra 2
			if (PlayerPref.cancion == "cancion2") {
				// Guitar cancion2 uses rows 3, 4 and 5, from (2 − 1) × 3 + Dificultad.
				Datos_[0].text = "Beyond";
				// Easy uses guitar row 3. From here on, the guitar blocks use separate ifs for the
				// three star checks, like the drum blocks.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[3,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[3,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 3 from 0,0,0 add 2 and leave 1,1,0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[3,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[3,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[3,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[3,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[3,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[3,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 3 from 1,1,0 add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[3,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[3,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[3,0] - PlayerPref.Estrellas_Canciones_guitarra[3,1];
							PlayerPref.Estrellas_Canciones_guitarra[3,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[3,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[3,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[3,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[3,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[3,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// Guitar cancion2 on Medium uses row 4, which is (2 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// A first one-star clear on guitar row 4 adds 1 to C_Estrellas_Guitarra.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[4,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[4,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 4 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[4,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[4,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[4,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[4,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[4,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[4,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 4 from 1,0,0 add 3 − 1 − 0 = 2.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[4,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[4,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[4,0] - PlayerPref.Estrellas_Canciones_guitarra[4,1];
							PlayerPref.Estrellas_Canciones_guitarra[4,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[4,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[4,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[4,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[4,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[4,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// Guitar cancion2 on Hard uses row 5, which is (2 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[5,0] == 0){
						// One star on guitar row 5 counts only while column 0 is 0.
						PlayerPref.Estrellas_Canciones_guitarra[5,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 5 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[5,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[5,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[5,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[5,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[5,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[5,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[5,2] == 0){
						// The total is updated on the same line as the column 1 test. From 0,0,0
						// this adds 3, and from 1,0,0 it adds 2.
						if(PlayerPref.Estrellas_Canciones_guitarra[5,1] == 0){PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[5,0] - PlayerPref.Estrellas_Canciones_guitarra[5,1];
							PlayerPref.Estrellas_Canciones_guitarra[5,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[5,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[5,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[5,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[5,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[5,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
			}
			//CANCION 3
			if (PlayerPref.cancion == "cancion3") {
				// Guitar cancion3 uses rows 6, 7 and 8, from (3 − 1) × 3 + Dificultad.
				Datos_[0].text = "My Heart";
				// Easy uses guitar row 6, and only that row changes for this difficulty.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[6,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[6,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 6 from 1,0,0 add 1. From 0,0,0 they add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[6,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[6,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[6,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[6,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[6,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[6,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 6 from 0,0,0 add 3. From 1,1,0 they add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[6,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[6,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[6,0] - PlayerPref.Estrellas_Canciones_guitarra[6,1];
							PlayerPref.Estrellas_Canciones_guitarra[6,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[6,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[6,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[6,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[6,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[6,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// Guitar cancion3 on Medium uses row 7, which is (3 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// A one-star run on guitar row 7 after any earlier clear adds nothing.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[7,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[7,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 7 from 0,0,0 add 2 and leave column 2 at 0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[7,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[7,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[7,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[7,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[7,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[7,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 7 from 1,0,0 add 2 through the first branch.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[7,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[7,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[7,0] - PlayerPref.Estrellas_Canciones_guitarra[7,1];
							PlayerPref.Estrellas_Canciones_guitarra[7,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[7,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[7,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[7,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[7,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[7,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// Guitar cancion3 on Hard uses row 8, which is (3 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[8,0] == 0){
						// One star on guitar row 8 from 0,0,0 adds 1.
						PlayerPref.Estrellas_Canciones_guitarra[8,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 8 after that add 1, giving 1,1,0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[8,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[8,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[8,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[8,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[8,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[8,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 8 from 1,1,0 add the last 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[8,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[8,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[8,0] - PlayerPref.Estrellas_Canciones_guitarra[8,1];
							PlayerPref.Estrellas_Canciones_guitarra[8,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[8,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[8,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[8,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[8,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[8,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
			}
			//Cancion 4
			if (PlayerPref.cancion == "cancion4") {
				// Guitar cancion4 uses rows 9, 10 and 11, from (4 − 1) × 3 + Dificultad.
				Datos_[0].text = "You're never alone";
				// Easy uses guitar row 9, with the same three checks as the drum version of this
				// song.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[9,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[9,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 9 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[9,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[9,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[9,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[9,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[9,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[9,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 9 from 1,0,0 add 3 − 1 − 0 = 2.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[9,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[9,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[9,0] - PlayerPref.Estrellas_Canciones_guitarra[9,1];
							PlayerPref.Estrellas_Canciones_guitarra[9,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[9,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[9,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[9,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[9,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[9,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// Guitar cancion4 on Medium uses row 10, which is (4 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// One star on guitar row 10 adds 1 only the first time.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[10,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[10,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 10 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[10,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[10,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[10,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[10,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[10,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[10,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 10 from 1,1,0 add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[10,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[10,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[10,0] - PlayerPref.Estrellas_Canciones_guitarra[10,1];
							PlayerPref.Estrellas_Canciones_guitarra[10,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[10,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[10,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[10,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[10,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[10,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// Guitar cancion4 on Hard uses row 11, which is (4 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[11,0] == 0){
						// One star on guitar row 11 from 0,0,0 gives 1,0,0.
						PlayerPref.Estrellas_Canciones_guitarra[11,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 11 from 0,0,0 add 2. From 1,0,0 they add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[11,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[11,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[11,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[11,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[11,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[11,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 11 from 0,0,0 add 3 through the first branch.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[11,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[11,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[11,0] - PlayerPref.Estrellas_Canciones_guitarra[11,1];
							PlayerPref.Estrellas_Canciones_guitarra[11,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[11,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[11,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[11,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[11,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[11,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
			}
			//Cancion 5
			if (PlayerPref.cancion == "cancion5") {
				// Guitar cancion5 uses rows 12, 13 and 14, from (5 − 1) × 3 + Dificultad.
				Datos_[0].text = "Flying";
				// Easy uses guitar row 12. The star checks start right after the score text.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					// One star on guitar row 12 adds 1 while column 0 is 0.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[12,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[12,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 12 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[12,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[12,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[12,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[12,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[12,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[12,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 12 from 1,0,0 add 2. From 1,1,0 they add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[12,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[12,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[12,0] - PlayerPref.Estrellas_Canciones_guitarra[12,1];
							PlayerPref.Estrellas_Canciones_guitarra[12,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[12,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[12,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[12,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[12,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[12,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// Guitar cancion5 on Medium uses row 13, which is (5 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// A one-star clear on guitar row 13 counts once.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[13,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[13,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 13 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[13,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[13,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[13,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[13,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[13,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[13,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 13 from 1,1,0 add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[13,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[13,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[13,0] - PlayerPref.Estrellas_Canciones_guitarra[13,1];
							PlayerPref.Estrellas_Canciones_guitarra[13,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[13,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[13,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[13,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[13,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[13,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// Guitar cancion5 on Hard uses row 14, which is (5 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[14,0] == 0){
						// One star on guitar row 14 from 0,0,0 adds 1.
						PlayerPref.Estrellas_Canciones_guitarra[14,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 14 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[14,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[14,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[14,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[14,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[14,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[14,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 14 from 0,0,0 add 3.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[14,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[14,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[14,0] - PlayerPref.Estrellas_Canciones_guitarra[14,1];
							PlayerPref.Estrellas_Canciones_guitarra[14,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[14,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[14,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[14,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[14,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[14,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
			}
			//Cancion 6
			if (PlayerPref.cancion == "cancion6") {
				// Guitar cancion6 uses rows 15, 16 and 17, from (6 − 1) × 3 + Dificultad.
				Datos_[0].text = "¿?";
				// Easy uses guitar row 15, and nothing outside that row changes here apart from
				// the texts and the guitar total.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[15,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[15,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 15 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[15,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[15,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[15,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[15,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[15,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[15,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 15 from 1,1,0 add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[15,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[15,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[15,0] - PlayerPref.Estrellas_Canciones_guitarra[15,1];
							PlayerPref.Estrellas_Canciones_guitarra[15,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[15,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[15,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[15,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[15,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[15,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// Guitar cancion6 on Medium uses row 16, which is (6 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// One star on guitar row 16 adds 1 only while column 0 is 0.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[16,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[16,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 16 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[16,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[16,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[16,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[16,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[16,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[16,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 16 from 1,0,0 add 3 − 1 − 0 = 2.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[16,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[16,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[16,0] - PlayerPref.Estrellas_Canciones_guitarra[16,1];
							PlayerPref.Estrellas_Canciones_guitarra[16,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[16,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[16,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[16,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[16,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[16,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// Guitar cancion6 on Hard uses row 17, which is (6 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[17,0] == 0){
						// One star on guitar row 17 from 0,0,0 gives 1,0,0.
						PlayerPref.Estrellas_Canciones_guitarra[17,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 17 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[17,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[17,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[17,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[17,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[17,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[17,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 17 from 0,0,0 add 3. From 1,1,0 they add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[17,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[17,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[17,0] - PlayerPref.Estrellas_Canciones_guitarra[17,1];
							PlayerPref.Estrellas_Canciones_guitarra[17,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[17,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[17,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[17,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[17,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[17,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
			}
			//Cancion 7
			if (PlayerPref.cancion == "cancion7") {
				// Guitar cancion7 uses rows 18, 19 and 20, from (7 − 1) × 3 + Dificultad.
				Datos_[0].text = "¿?";
				// Easy uses guitar row 18, with the same checks and counting as the rows before
				// it.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[18,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[18,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;
					}
					// Two stars on guitar row 18 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[18,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[18,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[18,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[18,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[18,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[18,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 18 from 1,0,0 add 2 through the first branch.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[18,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[18,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[18,0] - PlayerPref.Estrellas_Canciones_guitarra[18,1];
							PlayerPref.Estrellas_Canciones_guitarra[18,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[18,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[18,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[18,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[18,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[18,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// The score text is written before the difficulty name here as well, which
					// changes nothing on screen.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// Row 19 covers guitar cancion7 on Medium.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[19,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[19,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 19 from 0,0,0 add 2 and leave 1,1,0.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[19,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[19,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[19,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[19,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[19,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[19,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 19 from 1,1,0 add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[19,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[19,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[19,0] - PlayerPref.Estrellas_Canciones_guitarra[19,1];
							PlayerPref.Estrellas_Canciones_guitarra[19,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[19,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[19,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[19,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[19,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[19,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// Guitar cancion7 on Hard uses row 20, which is (7 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[20,0] == 0){
						// One star on guitar row 20 adds 1 only the first time.
						PlayerPref.Estrellas_Canciones_guitarra[20,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 20 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[20,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[20,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[20,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[20,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[20,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[20,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 20 from 0,0,0 add 3.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[20,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[20,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[20,0] - PlayerPref.Estrellas_Canciones_guitarra[20,1];
							PlayerPref.Estrellas_Canciones_guitarra[20,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[20,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[20,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[20,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[20,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[20,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
			}
			//Cancion 8
			if (PlayerPref.cancion == "cancion8") {
				// Guitar cancion8 uses rows 21, 22 and 23, from (8 − 1) × 3 + Dificultad.
				Datos_[0].text = "¿?";
				// Easy uses guitar row 21.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[21,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[21,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 21 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[21,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[21,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[21,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[21,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[21,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[21,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// From 1,1,0 the path below adds 3 − 1 − 1 = 1, the same amount the column 1
					// test gives on other rows, so the guitar total still grows by the number of
					// flags that change.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[21,2] == 0){
						// The inner check repeats the outer column 2 test, so this path always
						// runs and adds the stars the row did not hold yet.
						if(PlayerPref.Estrellas_Canciones_guitarra[21,2] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[21,0] - PlayerPref.Estrellas_Canciones_guitarra[21,1];
							PlayerPref.Estrellas_Canciones_guitarra[21,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[21,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[21,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[21,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[21,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[21,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// The score text comes before the difficulty name, as in the other Medium
					// blocks.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// Row 22 covers guitar cancion8 on Medium.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[22,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[22,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 22 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[22,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[22,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[22,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[22,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[22,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[22,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// From 1,0,0 the path below adds 3 − 1 − 0 = 2, and from 1,1,0 it adds 1, so
					// the count matches the rows that test column 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[22,2] == 0){
						// The inner test matches the outer one, so three stars always take this path.
						if(PlayerPref.Estrellas_Canciones_guitarra[22,2] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[22,0] - PlayerPref.Estrellas_Canciones_guitarra[22,1];
							PlayerPref.Estrellas_Canciones_guitarra[22,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[22,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[22,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[22,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[22,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[22,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// Guitar cancion8 on Hard uses row 23, which is (8 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[23,0] == 0){
						// One star on guitar row 23 from 0,0,0 adds 1.
						PlayerPref.Estrellas_Canciones_guitarra[23,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 23 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[23,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[23,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[23,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[23,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[23,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[23,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 23 from 1,0,0 add 2. From 1,1,0 they add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[23,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[23,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[23,0] - PlayerPref.Estrellas_Canciones_guitarra[23,1];
							PlayerPref.Estrellas_Canciones_guitarra[23,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[23,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[23,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[23,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[23,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[23,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
			}
			//Cancion 9
			if (PlayerPref.cancion == "cancion9") {
				// Guitar cancion9 uses rows 24, 25 and 26, from (9 − 1) × 3 + Dificultad.
				Datos_[0].text = "¿?";
				// Easy uses guitar row 24.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[24,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[24,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 24 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[24,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[24,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[24,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[24,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[24,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[24,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 24 from 0,0,0 add 3.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[24,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[24,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[24,0] - PlayerPref.Estrellas_Canciones_guitarra[24,1];
							PlayerPref.Estrellas_Canciones_guitarra[24,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[24,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[24,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[24,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[24,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[24,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// The score text comes before the difficulty name here, as in the other Medium
					// blocks.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// Row 25 covers guitar cancion9 on Medium.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[25,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[25,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 25 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[25,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[25,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[25,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[25,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[25,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[25,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// From 0,0,0 the path below adds 3. From 1,1,0 it adds 3 − 1 − 1 = 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[25,2] == 0){
						// The inner test matches the outer one, so three stars always take this path.
						if(PlayerPref.Estrellas_Canciones_guitarra[25,2] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[25,0] - PlayerPref.Estrellas_Canciones_guitarra[25,1];
							PlayerPref.Estrellas_Canciones_guitarra[25,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[25,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[25,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[25,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[25,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[25,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// Guitar cancion9 on Hard uses row 26, which is (9 − 1) × 3 + 2.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[26,0] == 0){
						// One star on guitar row 26 adds 1 while column 0 is 0.
						PlayerPref.Estrellas_Canciones_guitarra[26,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 26 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[26,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[26,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[26,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[26,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[26,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[26,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[26,2] == 0){
						// As on row 25, this test repeats the outer one, so three stars always
						// take this branch. The subtraction still counts the missing flags, for
						// example 3 − 1 − 1 = 1 from 1,1,0.
						if(PlayerPref.Estrellas_Canciones_guitarra[26,2] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[26,0] - PlayerPref.Estrellas_Canciones_guitarra[26,1];
							PlayerPref.Estrellas_Canciones_guitarra[26,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[26,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[26,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[26,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[26,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[26,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
			}
			//Cancion 10
			if (PlayerPref.cancion == "cancion10") {
				// Guitar cancion10 uses rows 27, 28 and 29, from (10 − 1) × 3 + Dificultad. Row 29
				// is the highest used, so the guitar table also needs at least 30 rows of 3
				// columns, and the guitar total can rise by at most 90 from this screen.
				Datos_[0].text = "¿?";
				// Easy uses guitar row 27.
				if (PlayerPref.Dificultad == 0) {
					Datos_[1].text = "Easy";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[27,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[27,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 27 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[27,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[27,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[27,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[27,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[27,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[27,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 27 from 1,0,0 add 2.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[27,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[27,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[27,0] - PlayerPref.Estrellas_Canciones_guitarra[27,1];
							PlayerPref.Estrellas_Canciones_guitarra[27,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[27,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[27,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[27,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[27,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[27,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 1) {
					// Guitar cancion10 on Medium uses row 28, which is (10 − 1) × 3 + 1.
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					Datos_[1].text = "Medium";
					// One star on guitar row 28 counts only the first time.
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[28,0] == 0){
						PlayerPref.Estrellas_Canciones_guitarra[28,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 28 from 1,0,0 add 1.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[28,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[28,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[28,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[28,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[28,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[28,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 28 from 1,1,0 add 1.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[28,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[28,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[28,0] - PlayerPref.Estrellas_Canciones_guitarra[28,1];
							PlayerPref.Estrellas_Canciones_guitarra[28,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[28,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[28,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[28,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[28,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[28,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				} else if (PlayerPref.Dificultad == 2) {
					// Guitar cancion10 on Hard uses row 29, the last row of the guitar table.
					Datos_[1].text = "Hard";
					Datos_[7].text = "" + Puntaje.puntaje; // Se define puntaje
					//se compara si las estrellas de la victoria son mayores a las guardadas y si las estrellas son iguales a 1 se guardan
					if(t_estrellas == 1 && PlayerPref.Estrellas_Canciones_guitarra[29,0] == 0){
						// One star on guitar row 29 from 0,0,0 adds 1.
						PlayerPref.Estrellas_Canciones_guitarra[29,0] = 1;
						PlayerPref.C_Estrellas_Guitarra += 1;}
					// Two stars on guitar row 29 from 0,0,0 add 2.
					if(t_estrellas == 2 && PlayerPref.Estrellas_Canciones_guitarra[29,1] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[29,0] == 0){
							PlayerPref.Estrellas_Canciones_guitarra[29,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[29,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 2;
						}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[29,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[29,1] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;
						}
					}
					// Three stars on guitar row 29 from 0,0,0 add 3. From 1,1,0 they add 1, and
					// later replays add nothing.
					if(t_estrellas == 3 && PlayerPref.Estrellas_Canciones_guitarra[29,2] == 0){
						if(PlayerPref.Estrellas_Canciones_guitarra[29,1] == 0){
							PlayerPref.C_Estrellas_Guitarra += 3 - PlayerPref.Estrellas_Canciones_guitarra[29,0] - PlayerPref.Estrellas_Canciones_guitarra[29,1];
							PlayerPref.Estrellas_Canciones_guitarra[29,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[29,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[29,2] = 1;}
						else{
							PlayerPref.Estrellas_Canciones_guitarra[29,0] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[29,1] = 1;
							PlayerPref.Estrellas_Canciones_guitarra[29,2] = 1;
							PlayerPref.C_Estrellas_Guitarra += 1;}
					}
				}
			}
			// Ends the guitar case. Neither case touches the other instrument's table or total.
			break;
		}
	}
	/// <summary>
	/// Runs every frame, even before any star is earned. With t_estrellas at 0 it only moves
	/// tiempo. For 1 to 3 stars it eases each shown transparent star toward a color chosen by the
	/// one-second band tiempo is in, so the colors drift toward the target instead of switching at
	/// once.
	/// </summary>
	void Update(){
		// tiempo counts down by the frame time and is reset on the same frame once it reaches 0 or
		// below.
		if (tiempo > 0) {
			tiempo -= Time.deltaTime;
		}
		if (tiempo <= 0) {
			// Resetting to 6 instead of 5 gives each cycle an opening band, tiempo above 5, in
			// which each star heads to its first color. For example, a frame that takes tiempo
			// from 0.01 to −0.006 resets it to 6 and uses that band at once.
			tiempo = 6;
		}
		// There is no case for 0, so before CalculoDatos runs, or after a run below 50 percent,
		// nothing is recolored.
		switch (t_estrellas) {
		// With one star only entry 0 changes. The bands use strict bounds, so a frame landing
		// exactly on 5, 4, 3 or 2 targets nothing. From 1 down to 0 no band applies, and the color
		// stays where the last blend left it. At tiempo 3.5, for example, entry 0 blends toward
		// red.
		case 1:
			if (tiempo > 5) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.green,fade*Time.deltaTime);}
			if (tiempo > 4 && tiempo < 5) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.blue,fade*Time.deltaTime);}
			if (tiempo > 3 && tiempo < 4) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.red,fade*Time.deltaTime);}
			if (tiempo > 2 && tiempo < 3) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.yellow,fade*Time.deltaTime);}
			if (tiempo > 1 && tiempo < 2) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.cyan,fade*Time.deltaTime);}
			break;
		// With two stars, entry 0 moves through green, blue, red, yellow and cyan while entry 1
		// moves through red, green, blue, cyan and magenta. The two never head to the same color
		// in the same band.
		case 2:
			if (tiempo > 5) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.green,fade*Time.deltaTime);
				Estrellas_Trans [1].color = Color.Lerp(Estrellas_Trans [1].color,Color.red,fade*Time.deltaTime);}
			if (tiempo > 4 && tiempo < 5) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.blue,fade*Time.deltaTime);
				Estrellas_Trans [1].color = Color.Lerp(Estrellas_Trans [1].color,Color.green,fade*Time.deltaTime);}
			if (tiempo > 3 && tiempo < 4) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.red,fade*Time.deltaTime);
				Estrellas_Trans [1].color = Color.Lerp(Estrellas_Trans [1].color,Color.blue,fade*Time.deltaTime);}
			if (tiempo > 2 && tiempo < 3) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.yellow,fade*Time.deltaTime);
				Estrellas_Trans [1].color = Color.Lerp(Estrellas_Trans [1].color,Color.cyan,fade*Time.deltaTime);}
			if (tiempo > 1 && tiempo < 2) {Estrellas_Trans [0].color = Color.Lerp(Estrellas_Trans [0].color,Color.cyan,fade*Time.deltaTime);
				Estrellas_Trans [1].color = Color.Lerp(Estrellas_Trans [1].color,Color.magenta,fade*Time.deltaTime);}
			break;
		// With three stars all three entries change, so Estrellas_Trans needs three entries. In
		// the band from 3 to 4, entries 0 and 2 both head to red while entry 1 heads to yellow.
		case 3:
			if (tiempo > 5) {Estrellas_Trans[0].color = Color.Lerp(Estrellas_Trans[0].color,Color.cyan,fade*Time.deltaTime);
					Estrellas_Trans[1].color = Color.Lerp(Estrellas_Trans[1].color,Color.magenta,fade*Time.deltaTime);
				Estrellas_Trans [2].color = Color.Lerp(Estrellas_Trans [2].color,Color.green,fade*Time.deltaTime);}
			if (tiempo > 4 && tiempo < 5) {Estrellas_Trans[0].color = Color.Lerp(Estrellas_Trans[0].color,Color.magenta,fade*Time.deltaTime);
				Estrellas_Trans[1].color = Color.Lerp(Estrellas_Trans[1].color,Color.green,fade*Time.deltaTime);
				Estrellas_Trans [2].color = Color.Lerp(Estrellas_Trans [2].color,Color.blue,fade*Time.deltaTime);}
			if (tiempo > 3 && tiempo < 4) {Estrellas_Trans[0].color = Color.Lerp(Estrellas_Trans[0].color,Color.red,fade*Time.deltaTime);
				Estrellas_Trans[1].color = Color.Lerp(Estrellas_Trans[1].color,Color.yellow,fade*Time.deltaTime);
				Estrellas_Trans [2].color = Color.Lerp(Estrellas_Trans [2].color,Color.red,fade*Time.deltaTime);}
			if (tiempo > 2 && tiempo < 3) {Estrellas_Trans[0].color = Color.Lerp(Estrellas_Trans[0].color,Color.blue,fade*Time.deltaTime);
				Estrellas_Trans[1].color = Color.Lerp(Estrellas_Trans[1].color,Color.yellow,fade*Time.deltaTime);
				Estrellas_Trans [2].color = Color.Lerp(Estrellas_Trans [2].color,Color.cyan,fade*Time.deltaTime);}
			if (tiempo > 1 && tiempo < 2) {Estrellas_Trans[0].color = Color.Lerp(Estrellas_Trans[0].color,Color.cyan,fade*Time.deltaTime);
				Estrellas_Trans[1].color = Color.Lerp(Estrellas_Trans[1].color,Color.magenta,fade*Time.deltaTime);
				Estrellas_Trans [2].color = Color.Lerp(Estrellas_Trans [2].color,Color.green,fade*Time.deltaTime);}
			// Ends the three-star case. Any t_estrellas above 3 would match no case and leave the
			// colors alone.
			break;
		}
	}
}
