/*
 * Enables this object's Efect_Nota when anything enters its trigger.
 */
using UnityEngine;

public class Colifuego : MonoBehaviour {
	public Efect_Nota Efectos;
	// Use this for initialization
	void Start () {
	
		Efectos = GetComponent<Efect_Nota> ();
	}
	
	void OnTriggerEnter(  Collider Obj ){

			Efectos.enabled=true;
			


	}
}
