using UnityEngine;

public class Aciertos : MonoBehaviour {
	bool Perfecto;//Bandera que avisa notas acertada
	bool bien;
	public Toque t; //Variable donde se guarda el ultimo estado de acierto
	public GameObject Particulas;
	// Use this for initialization
	void Start () {
		t = GetComponent<Toque> ();
	}
}
