using UnityEngine;

public class Modo : MonoBehaviour {
	public GameObject Bateria;//Rotondas que generan la melodia en modo bateria
	public GameObject Guitarra;	//Rotondas que generan la melodia en modo guitarra
	// Use this for initialization
	void Start () {
		// The mode flag is read only in Start, so PlayerPref.Modo must be set before this scene
		// loads; if it matches neither string, neither note set is activated.
		QualitySettings.SetQualityLevel (1); //Da un valor de calidad que desactiva la estela de las rotondas
		if (PlayerPref.Modo == "Bateria"){
			Bateria.SetActive (true);
		}
		if (PlayerPref.Modo == "Guitarra"){
			Guitarra.SetActive (true);
		}
	}
	
	
}
