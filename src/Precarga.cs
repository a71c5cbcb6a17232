/*
 * Drives the mode choice screen: picking drums or guitar stores the mode in PlayerPref for later
 * scenes and swaps the mode buttons for the song list.
 */
using UnityEngine;

public class Precarga : MonoBehaviour {
	public  GameObject canciones;
	public  GameObject Modos;
	public GameObject Bt_Atras;
	public AudioSource Playerpre;
		

	// Use this for initialization
	void Start () {
		Playerpre = GameObject.Find ("PlayerPref").GetComponent<AudioSource> ();
		// Turns the menu music back on in the song menu if it had been switched off.
		if (!Playerpre.enabled && Application.loadedLevelName =="MenuSeleccionCancion" ) {
			Playerpre.enabled = true; //Activa Musica del menu despues de la tuto
			Playerpre.Play ();
		}

	}
	public void Bateria(){
		PlayerPref.Modo = "Bateria";
		canciones.SetActive (true); 
		Modos.SetActive (false);
		Bt_Atras.SetActive (false);
			
	}
	public void Guitarra (){
		PlayerPref.Modo = "Guitarra";
		canciones.SetActive (true);
		Modos.SetActive (false);
		Bt_Atras.SetActive (false);
	}
}
