/*
 * Reveals notes entering this trigger: notes with a colour tag get their renderer enabled and
 * their ModificadorMaterial run through Rende and flagged with ban, while notes tagged notas show
 * their first child sprite.
 */
using UnityEngine;

public class Activate_render : MonoBehaviour {
	public  SpriteRenderer Tarola;
	public  Renderer Visible2;
	public ModificadorMaterial material;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(  Collider Obj ){


		if (Obj.gameObject.tag == "laverde" || Obj.gameObject.tag == "laroja" || Obj.gameObject.tag == "lazul" || Obj.gameObject.tag == "lamarilla")
		{
			material=Obj.GetComponent<ModificadorMaterial>();
			material.Rende();
			Visible2 = Obj.gameObject.GetComponent<Renderer> ();
			Visible2.enabled = true; 
			material.ban=true;
		}
	
		else if (Obj.gameObject.tag == "notas") {
			Debug.Log("Si funciona");
			 Tarola = Obj.GetComponentInChildren<SpriteRenderer> ();
			Tarola.enabled = true; 

		}

	}
	
	
}
