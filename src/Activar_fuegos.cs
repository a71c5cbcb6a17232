using UnityEngine;
using UnityStandardAssets.Cameras;
public class Activar_fuegos : MonoBehaviour {
	public AutoCam Movimiento;
	public GameObject FuegosArtificiales;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame while this component is enabled, so the camera follow and the fireworks
		// stay switched on from the first frame onward.
		Movimiento.enabled = true;
		FuegosArtificiales.SetActive (true);

	}
}
