/*
 * Drives the start menu and the losing screen. Once play is set, Update darkens Fade toward black
 * and shows Loading when it reaches black. Escape acts once per scene load. Retries spend
 * PlayerPref.Intentos or, with none left, open the watch-video panel.
 */
using UnityEngine;
using UnityEngine.UI;
public class Cambio_Escena : MonoBehaviour {
	
	public int bandera;
	public GameObject Perdedor;
	public GameObject Loading;
	public Image Fade;
	public static bool carga;
	public GameObject Botones;
	public bool play;
	public GameObject Creditos_;
	public GameObject Playerpre;
	public int ventantaAbierta;
	public ControladorAnuncios Ads;
	public GameObject PanelWatch;
	public Button Retry;
public void Activar_loading(){
		 Loading.SetActive (true);
		Perdedor.SetActive (false);
	}

void Start(){
		Ads = GameObject.Find ("Ads").GetComponent<ControladorAnuncios> ();
		 bandera=0;
		carga = false;

		if (Retry != null) {
			Retry.interactable = true;
		}

	}


	void Update(){
		if (Application.loadedLevelName=="PreCarga") {
		
			if(play==true){
				
				// A factor of 5 times deltaTime removes a fixed share of the remaining gap each
				// frame, about 8% at 60 fps, so the fade eases out.
				Fade.color=Color.Lerp(Fade.color,Color.black,5f*Time.deltaTime);
				Botones.SetActive(false);
			}
			
		
			
			if(Fade.color==Color.black){
				
				Loading.SetActive(true);
				
			}
		
		
		}


		if (Application.loadedLevelName == "Perdedor") {
			
			if(play==true){
				
				Fade.color=Color.Lerp(Fade.color,Color.black,5f*Time.deltaTime);
				Retry.interactable=false;


			}
			
			
			
			if(Fade.color==Color.black){
				
				Loading.SetActive(true);
				
			}
			
			
		}



		// bandera becomes 1 here and is reset only in Start, so Escape acts once per scene load.
		if (Input.GetKeyDown (KeyCode.Escape) &!carga && bandera==0 ) {
			bandera=1;
			if(Application.loadedLevelName=="MenuSeleccionCancion"){
				Regresar_1 ();
				
			}


			if(Application.loadedLevelName=="PreCarga"){
				
				Salir ();
				
			}

			if(ventantaAbierta==1){

				Botones_();

			}

		}
	}

	public void Regresar_(){


		PlayerPref.cancion="MenuSeleccionCancion";
		PlayerPref.Modo="Regreso";
		if(PlayerPref.cancion== "MenuSeleccionCancion"){
	

			Loading.SetActive(true);
			Perdedor.SetActive(false);
			Ads.CerrarAdsNivel();
		}
		
		
		
	}

	public void Regresar_1(){
		Ads.Regenerarad ();
		// PreCarga reloads only if an object named PlayerPref exists; the ad cleanup above runs
		// either way.
		Playerpre = GameObject.Find ("PlayerPref");
		if(Playerpre!=null){
		Destroy (Playerpre);
			PlayerPref.cancion="PreCarga";
		Application.LoadLevel("PreCarga");
		}
		
		
	}
	
	

	public void ReleaseLoadingselect(){
		// play is set, and the fade begins, half a second later; the attempts are saved at once.
		Invoke ("Activar_loadingselec", 0.5f);
		PlayerPref.GuardarIntentos ();
	}

	public  void ReintentaeJuego(){


		// For example, with Intentos at 2 the fade starts, the five hit counters are cleared and 1
		// attempt is left; at 0 the video panel opens instead.
		if (PlayerPref.Intentos > 0) {
			play = true;
			Ads.CerrarAdsNivel ();
			PlayerPref.Tipo_Acierto[3]=0 ;
			PlayerPref.Tipo_Acierto[0]=0 ;
			PlayerPref.Tipo_Acierto[1]=0 ;
			PlayerPref.Tipo_Acierto[2]=0 ;
			PlayerPref.Tipo_Acierto[4]=0 ;
			PlayerPref.Intentos--;
		} else {
			PanelWatch.SetActive(true);
			Ads.Check();

		}


		



	}

	public void Activar_loadingselec(){
		PlayerPref.cancion="MenuSeleccionCancion";
		if(PlayerPref.cancion== "MenuSeleccionCancion"){
			play=true;
		}
		
		
		
	}

	public void Creditos(){

		Creditos_.SetActive (true);
		Botones.SetActive (false);
		ventantaAbierta = 1;

	}
	
	public void Botones_(){
		Creditos_.SetActive (false);
		Botones.SetActive (true);
		ventantaAbierta = 2;
	}

	
	public void Salir(){

		Application.Quit ();
	}

}
