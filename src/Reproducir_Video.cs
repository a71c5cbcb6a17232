using UnityEngine;

public class Reproducir_Video : MonoBehaviour {
	public GameObject Pantalla;
	public float time = 6.5f;
	// Use this for initialization
	void Start () {
		Handheld.PlayFullScreenMovie("Lord.mp4",Color.black, FullScreenMovieControlMode.Hidden); //Inicia el video y no se puede manipular
		
	}
	void Rep(){
		
	}
		
	// Update is called once per frame
	void Update () {
		// Runs on the first Update. On mobile PlayFullScreenMovie blocks until the video ends, so
		// the level loads after playback; where it does not block, the load happens at once.
		Application.LoadLevel ("PreCarga");//Carga la pantalla de selccion cuado termina de reproducir el video
	}
}
