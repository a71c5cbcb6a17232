using UnityEngine;

public class Creadordenotas : MonoBehaviour {
	public bool ModoCreador; //Activa los controles manuales cuando se desee probar una cancion sin el botoneo
	//Nota roja
	public GameObject NotaR;
	//verde
	public GameObject NotaV;
	//azul
	public GameObject NotaA;
	//amarilla
	public GameObject NotaAm;

	// Use this for initialization
	void Start () {
		// Start always forces the manual key controls on, whatever value was set in the Inspector.
		ModoCreador = true;//Se activa aca
	}

	// Update is called once per frame
	void Update () {
		if (ModoCreador) {
			// Each spawner reacts only to its own key, chosen by the object's exact name.
			if (gameObject.name == "Naroja" && Input.GetKeyDown (KeyCode.A)) {
				Instantiate (NotaR, transform.position, transform.rotation); //Cuando se oprima la letra indicada se crea la nota en la posicion del objeto

			}
			// The non-short-circuit & works the same as && here because both sides are bool.
			if (gameObject.name == "Naverde" & Input.GetKeyDown (KeyCode.D)) {
				Instantiate (NotaV, transform.position, transform.rotation);

			}
			if (gameObject.name == "Nazul" & Input.GetKeyDown (KeyCode.J)) {
				Instantiate (NotaA, transform.position, transform.rotation);

			}
			if (gameObject.name == "Namarilla" & Input.GetKeyDown (KeyCode.L)) {
				Instantiate (NotaAm, transform.position, transform.rotation);

			}
		}
	}
}
