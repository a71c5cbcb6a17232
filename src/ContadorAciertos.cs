using UnityEngine;
using UnityEngine.UI;

public class ContadorAciertos : MonoBehaviour {
	/// <summary>
	/// One sprite for each step of 50 hits, from 50 to 450, so nine entries are required.
	/// </summary>
	public Sprite[] HitsCont = new Sprite[9]; //Estas lista controla la envea cuando se tira la barra de progreso dependiendo de las avilidades que hallan tenido acierto

		public SetScore Hits ;

	public Image SpriteMaster;
	public Animation anim;

	// Use this for initialization
	void Start () {
		anim = SpriteMaster.GetComponent<Animation> ();
		// The lookup waits one second so that Datos_Score exists; until then Hits is null and
		// Update does nothing.
		Invoke ("Buscar",1);
		 
	}
	void Buscar(){ Hits = GameObject.Find ("Datos_Score").GetComponent<SetScore> (); } //Busca el sistema de puntaje
	void Update () {
		if (Hits != null) {   //Cada vez que hay un aumento de progreso en un numero espesifico tira la barra
			// Each window is two hits wide, so the splash restarts on every frame while the count
			// stays inside it; a jump of 2 or more hits in one frame can skip the window entirely.
			if(Hits.aciert>=50 && Hits.aciert<52){SpriteMaster.sprite =  HitsCont[0]; anim.Play("Spladh");}			
			if(Hits.aciert>=100 && Hits.aciert<102){SpriteMaster.sprite =  HitsCont[1];	anim.Play("Spladh");}
		    if(Hits.aciert>=150 && Hits.aciert<152){SpriteMaster.sprite =  HitsCont[2];	anim.Play("Spladh");}
			if(Hits.aciert>=200 && Hits.aciert<202){SpriteMaster.sprite =  HitsCont[3];	anim.Play("Spladh");}
			if(Hits.aciert>=250 && Hits.aciert<252){SpriteMaster.sprite =  HitsCont[4];	anim.Play("Spladh");}
			if(Hits.aciert>=300 && Hits.aciert<302){SpriteMaster.sprite =  HitsCont[5];	anim.Play("Spladh");}
			if(Hits.aciert>=350 && Hits.aciert<352){SpriteMaster.sprite =  HitsCont[6];	anim.Play("Spladh");}
			if(Hits.aciert>=400 && Hits.aciert<402){SpriteMaster.sprite =  HitsCont[7];	anim.Play("Spladh");}
			if(Hits.aciert>=450 && Hits.aciert<452){SpriteMaster.sprite =  HitsCont[8];	anim.Play("Spladh");}
		}
		
		
	}
		
	
}
