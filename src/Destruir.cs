/*
 * Sits at the end of the note track and reacts to what enters its trigger. A note arriving here
 * counts as a miss: the note is destroyed and the score objects are told by message. The finish
 * strip starts the win sequence instead. Update fades the hole sprite, an ad request, the win
 * music and the fireworks start at once, and twelve seconds later MostrarPanel swaps the play HUD
 * for the star panel. It also stores the final score in PlayerPref's static tables under the
 * current mode, song and difficulty.
 */
using UnityEngine;
using System.Collections.Generic;


public class Destruir : MonoBehaviour {
	/// <summary>
	/// Receives the Miss text through an AgregaDatos message each time a note reaches this trigger.
	/// </summary>
	public SetScore puntaje;
	/// <summary>
	/// Told to lower the score on every miss through a DownScore message.
	/// </summary>
	public GameObject score;
	/// <summary>
	/// Its puntaje is the value copied into the saved score table when MostrarPanel runs.
	/// </summary>
	public puntos DataScore;
	/// <summary>
	/// Enabled when the finish strip arrives and disabled again by MostrarPanel, so the fireworks
	/// run for those twelve seconds.
	/// </summary>
	public Activar_fuegos Artificiales;
	/// <summary>
	/// Overwritten with the component found on the scene object named Ads when the finish strip
	/// arrives, so any inspector value is replaced before use.
	/// </summary>
	public ControladorAnuncios Ads;
	/// <summary>
	/// Text sent to the score system for each note that reaches this trigger.
	/// </summary>
	string perdido = "Miss";
	/// <summary>
	/// MostrarPanel activates each entry, so the array length decides how many star objects appear
	/// on the win panel.
	/// </summary>
	public GameObject[] Win_estrellas = new GameObject[3];
	public GameObject FuegosArtificiales;
	public GameObject scoreim;
	public GameObject TXTscore;
	public GameObject Pause;
	public SpriteRenderer Agujero;
	/// <summary>
	/// Becomes true once the finish strip passes, and from then on Update fades the hole every
	/// frame.
	/// </summary>
	public bool Termino;
	public  AudioSource Ganador;
	static Dictionary <string, int> ba;
	void Update () {
		if (Termino == true){
			// Each frame moves the colour 0.6 × deltaTime of the remaining way toward transparent.
			// At 60 frames per second that is about 1% of what is left, so the fade slows as it
			// nears clear rather than ending at a fixed time.
			Agujero.color = Color.Lerp (Agujero.color, Color.clear, 0.6f * Time.deltaTime); //Desaparece el agujero a negro al ganar la cancion

		}
	}

	// Use this for initialization
	void Start () {
		// Starts false so the hole stays fully visible until the finish strip is reached.
		Termino = false;
		
	}
	/// <summary>
	/// Called by the Invoke scheduled in the finish branch of OnTriggerEnter, twelve seconds after
	/// the strip arrives.
	/// </summary>
	void MostrarPanel(){
		Artificiales.enabled = false; //desactiva la instancia de fuegos artificiales del agujero negro luego de 12 segundos 
		FuegosArtificiales.SetActive (false);//Desactiva el script y el objeto
		scoreim.SetActive (false);//ocultar el marco del scrore
		TXTscore.SetActive (false);//Desactiva el txt que controla todo el puntaje
		Pause.SetActive (false); // Aca se oculta el boton del pause
		// Shows each star object of the win panel.
		for (int v = 0; v < Win_estrellas.Length; v++) {
			
			Win_estrellas[v].SetActive(true);
		}
		// Chooses the table for the current mode; a mode other than Guitarra or Bateria stores
		// nothing.
		switch (PlayerPref.Modo) {//saber segun el modo cual es la cantion en la que se esta y se guarda seguegun la di



		case "Guitarra":
			// Song names map to rows by their number minus one, and Dificultad 0 to 2 picks the
			// column. For example, cancion3 on difficulty 1 writes Score_Canciones_guitarra[2,1].
			// Any other name or difficulty leaves the table untouched, and the stored value is
			// replaced without comparing it to the earlier one.
			if (PlayerPref.cancion == "cancion1") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[0,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[0,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[0,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion2") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[1,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[1,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[1,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion3") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[2,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[2,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[2,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion4") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[3,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[3,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[3,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion5") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[4,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[4,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[4,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion6") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[5,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[5,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[5,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion7") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[6,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[6,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[6,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion8") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[7,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[7,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[7,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion9") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[8,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[8,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[8,2] = DataScore.puntaje;}
			}
			
			
			// cancion10 is the last row, index 9, matching the ten rows of the table.
			if (PlayerPref.cancion == "cancion10") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_guitarra[9,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_guitarra[9,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_guitarra[9,2] = DataScore.puntaje;}
			}

			
			break;
		// Same song and difficulty mapping as the guitar branch, written to the drum table.
		case "Bateria":
			
			if (PlayerPref.cancion == "cancion1") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[0,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[0,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[0,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion2") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[1,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[1,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[1,2]= DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion3") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[2,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[2,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[2,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion4") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[3,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[3,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[3,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion5") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[4,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[4,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[4,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion6") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[5,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[5,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[5,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion7") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[6,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[6,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[6,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion8") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[7,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[7,1]= DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[7,2]= DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion9") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[8,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[8,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[8,2] = DataScore.puntaje;}
			}
			
			
			if (PlayerPref.cancion == "cancion10") {
				if (PlayerPref.Dificultad == 0){PlayerPref.Score_Canciones_bateria[9,0] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 1){PlayerPref.Score_Canciones_bateria[9,1] = DataScore.puntaje;}
				if (PlayerPref.Dificultad == 2){PlayerPref.Score_Canciones_bateria[9,2] = DataScore.puntaje;}
			}

			break;
		}
		}
	/// <summary>
	/// Called at once from the finish branch, so the win music plays while the hole fades.
	/// </summary>
	void ReproducirMusica () { //función que reproduce la cancion de ganando en el fondo del agujaro negro cuando se cumple el tiempo de inicial 
			Ganador.Play ();
		}
		
	/// <summary>
	/// The name of the entering object picks the branch; any other object is ignored.
	/// </summary>
	void OnTriggerEnter(Collider objeto){
		if (objeto.gameObject.name == "notas") {  //Aca empieza todo cuando la nota  llega a la parte final se destruye y se manda u mensaje con la opción de TXT MISS a el sistema de puntaje
			SetScore.Ingreso = true;
			// The collider belongs to the child named notas, so its parent is destroyed to remove
			// the whole note.
			Destroy(objeto.gameObject.transform.parent.gameObject);
			// DontRequireReceiver keeps SendMessage from logging an error when the target has no
			// method of that name.
			puntaje.SendMessage ("AgregaDatos",perdido,SendMessageOptions.DontRequireReceiver);
			score.SendMessage ("DownScore", SendMessageOptions.DontRequireReceiver);
			
		
			
		}
		else if(objeto.gameObject.name == "Termino"){ //Termino es la franja negra que tiene que pasar la nota.
			Termino = true; //aca se inicia el agujero negro
			// The lookup happens by name at this moment, so a scene object named Ads carrying a
			// ControladorAnuncios must exist when the strip arrives.
			Ads = GameObject.Find ("Ads").GetComponent<ControladorAnuncios> (); 
			Ads.RegenerarAdsJugando (); //Genera un ads mientras se desaparece por completo el agujero negro en el proceso de espera
			// The panel and the score save wait twelve seconds, leaving time for the fade, the ad
			// and the music.
			Invoke ("MostrarPanel",12); // invoca el metodo que desaparece el agujero en 12 segundos
			ReproducirMusica (); //Reproduce la musica de ganado dentro del agujero
			Artificiales.enabled= true; //Activa fuegos artificiales
		}
			
	}
	
}
