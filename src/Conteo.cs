/*
 * Runs the 3-2-1 countdown that starts a song. Start clears the hit counters and shows the note
 * block that matches PlayerPref.Modo and Dificultad. One-second Invokes then chain C3, C2, C1 and
 * Cdesactivados; C2 enables the matching Velocidad, and Cdesactivados shows the pause button and
 * starts or resumes the tracks. While SistemaPause._Pause is true, Update hides the digits and
 * cancels every pending step; Reiniciar restarts the chain from C3.
 */
using UnityEngine;
using UnityEngine.UI;

public class Conteo : MonoBehaviour {
	
	
	
	public GameObject c3;
	public GameObject c2; 
	public GameObject c1; 
	public Animation anim;
	public Animation anim1;
	public Animation anim2;
	
	//Canciones
	public AudioSource BackGround;
	public AudioSource Pista_bateria;
	public AudioSource Pista_guitarra;
	

	//Drum
	public GameObject BloquedenotasB_dificil;
	public GameObject BloquedenotasB_medios;
	public GameObject BloquedenotasB_Facil;
	

	
	//guitarra
	
	public GameObject Bloque_guitarra_medio;
	public GameObject Bloquedepuas_dificil;
	public GameObject Bloque_Guitarra_Facil;

	
	//Velocidad 
	public Velocidad VelocidadBDificil;
	public Velocidad VelocidadBMedio;
	public Velocidad VelocidadBFacil;
	public Velocidad VelocidadGDificil;
	public Velocidad VelocidadGMedio;
	public Velocidad VelocidadGFacil;

	//Boton
	public GameObject BotonPause;
	/// <summary>
	/// True once Cdesactivados has shown the pause button; reset in Start.
	/// </summary>
	public static bool bp;


	void Start(){
		bp = false;

		PlayerPref.Tipo_Acierto [0] = 0;
		PlayerPref.Tipo_Acierto [1] = 0;
		PlayerPref.Tipo_Acierto [2] = 0;
		PlayerPref.Tipo_Acierto [3] = 0;
		PlayerPref.Tipo_Acierto [4] = 0;
		PlayerPref.notas_acertadas = 0;
		PlayerPref.notascompletas = 0;

		// C3 fires a second later, so the Animation lookups below are done before any clip plays;
		// anim is c1's, anim1 is c2's and anim2 is c3's.
		Invoke ("C3", 1f);
		verificar ();
		anim = c1.GetComponent<Animation> ();
		anim1= c2.GetComponent<Animation> ();
		anim2 = c3.GetComponent<Animation> ();
		
		
	}
	
	void verificar(){
		switch (PlayerPref.Modo) {
			
		case "Bateria":
			

			// Drum blocks show only if BloquedenotasB_dificil is assigned; a Dificultad outside 0
			// to 2, or any other mode, shows no block.
			if(BloquedenotasB_dificil!=null){

				if(PlayerPref.Dificultad== 0){

					BloquedenotasB_Facil.SetActive(true);

				}else if(PlayerPref.Dificultad== 1){

					BloquedenotasB_medios.SetActive(true);
					
				}else if(PlayerPref.Dificultad==2){
					BloquedenotasB_dificil.SetActive(true);
				}


			}
			
			break;
			
			
		case "Guitarra":
			
			if(PlayerPref.Dificultad== 0){

				Bloque_Guitarra_Facil.SetActive(true);
				
			}else if(PlayerPref.Dificultad== 1){

				Bloque_guitarra_medio.SetActive(true);
				
			}else if(PlayerPref.Dificultad==2){
				Bloquedepuas_dificil.SetActive(true);
			}
			
			
			break;
			
			
		}
		
	}
	
	public void Reiniciar(){


		Time.timeScale = 1;
		// Invoke runs on scaled time, so timeScale must be back at 1 for the restart to fire a
		// second later.
		Invoke ("C3", 1f);


	}

		


	void Update(){
		if (SistemaPause._Pause == true) {
			anim.Stop("C1");
			anim1.Stop("C2");
			anim2.Stop("C3");
			
			c1.SetActive (false);
			c2.SetActive (false);
			c3.SetActive (false);
			CancelInvoke ("C1");
			CancelInvoke("C2");
			CancelInvoke("C3");
			CancelInvoke("Cdesactivados");
			
		}
	}
	
	void C3(){
		// Each step also checks the flag and, when paused, cancels its successor and hides its
		// digit instead of advancing.
		if (SistemaPause._Pause == false) {
			
			
			c3.SetActive (true);
			anim2.Play("C3");
			Invoke ("C2", 1);
		} else {
			
			CancelInvoke ("C2");
			anim2.Stop ("C3");
			c3.SetActive (false);
		}

		
		
	}
	
	void C2(){
		if (SistemaPause._Pause == false) {
			
			
			c3.SetActive (false);
			c2.SetActive (true);
			anim1.Play("C2");
			Invoke ("C1", 1);
			// Notes start moving on the 2, two seconds before the tracks start in Cdesactivados.
			Activarnotas();
		} else {
			
			CancelInvoke ("C1");
			anim1.Stop ("C2");
			c2.SetActive (false);
		}
		

	}
	
	void C1(){
		if (SistemaPause._Pause == false) {
			
			
			c2.SetActive (false);
			c1.SetActive (true);
			anim.Play("C1");
			Invoke("Cdesactivados", 1);

		} else {
			
			CancelInvoke("Cdesactivados");
			anim.Stop ("C1");
			c1.SetActive (false);
		}
		
		
	}
	
	void Activarnotas(){
		


		switch (PlayerPref.Modo) {
			
		case "Bateria":
			
			// Same guards as verificar, so the Velocidad enabled belongs to the block shown.
			if(BloquedenotasB_dificil!=null){
				
				if(PlayerPref.Dificultad== 0){
					
					
					VelocidadBFacil.enabled = true;
					
				}else if(PlayerPref.Dificultad== 1){

					VelocidadBMedio.enabled = true;
					
				}else if(PlayerPref.Dificultad==2){
					
					VelocidadBDificil.enabled = true;
				}
				
				
			}
			
			break;
			
			
		case "Guitarra":
			
			if(PlayerPref.Dificultad== 0){
				

				VelocidadGFacil.enabled = true;
				
			}else if(PlayerPref.Dificultad== 1){

				VelocidadGMedio.enabled = true;
				
			}else if(PlayerPref.Dificultad==2){

				VelocidadGDificil.enabled = true;
			}
			
			
			break;
			
			
		}
		
	}
	
	void Cdesactivados(){

		if(BotonPause.activeInHierarchy == false)
		{
			BotonPause.SetActive(true);
			bp = true;
		}
			
			// Pause is a separate flag from _Pause. When it is set, it is cleared and the tracks
			// resume with UnPause if BackGround reports playing, else with Play. Otherwise the
			// tracks start and the digits hide.
			if(SistemaPause.Pause==true){
			SistemaPause.Pause=false;
			
			
			if(BackGround.isPlaying==true ){
				BackGround.UnPause ();
				Pista_bateria.UnPause();
				Pista_guitarra.UnPause();
			}else{
				
				BackGround.Play ();	
				Pista_bateria.Play();
				Pista_guitarra.Play();
			}
			
		}else{
			
			BackGround.Play ();
			Pista_bateria.Play();
			Pista_guitarra.Play();
			
			c3.SetActive(false);
			c2.SetActive(false);
			c1.SetActive(false);
			
			
		}

	}

	
}
