/*
 * Lights a note's flame particles to follow Getscore.FuActivados while the note's sprite is
 * visible. Start finds the bar named BarraScore and stops emission. On each frame the sprite is
 * visible, Comprobar plays the particles when the flag is set and they are stopped; once the flag
 * clears while they play, it cuts emission and stops them a second later. FlamasActivas is static,
 * so all notes share it.
 */
using UnityEngine;

public class Efect_Nota : MonoBehaviour {
	
	private Rigidbody rb;
	public Getscore Barra;
	public float speed;
	public float time;
	public GameObject Flamas;
	public static bool FlamasActivas;
	public SpriteRenderer Malla;
	public ParticleSystem Particulas;
	int contador;






	// Use this for initialization
	void Start () {
	

		Malla = GetComponentInChildren<SpriteRenderer> ();
		
		Barra = GameObject.Find ("BarraScore").GetComponent<Getscore> ();
		Flamas = this.gameObject;
		FlamasActivas = false;
		Particulas = Flamas.GetComponent<ParticleSystem> ();
		Particulas.enableEmission = false;
		Particulas.Stop();




			



	}

	void Comprobar(){
	
		if (Barra.FuActivados==true) {

			ActivarFlamas();
		}
		
		
		
		
		if (Barra.FuActivados ==false&& Particulas.isPlaying) {

			Particulas.enableEmission=false;
			Invoke("Pause",1f);
			FlamasActivas=false;
		}
	}
	
	
	// Update is called once per frame
	public void Update () {
		
		
		if (Malla.isVisible==true &&Barra!=null) {
			
			Comprobar();
			
		}
	}

	void Pause(){
		Particulas.Stop();

	}
	

	void ActivarFlamas(){

		// Objects named Termino never flame; a restart cancels any pending stop.
		if (Malla.isVisible ==true && gameObject.name  != "Termino" && Particulas.isStopped == true){
			time = 40f;
			Particulas.enableEmission=true;
			CancelInvoke("Pause");
			Particulas.Play();
			FlamasActivas=true;
		
		}
	}
	
	
	
	
	
	
	
	
}
