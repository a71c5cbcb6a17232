/*
 * Marks the chosen difficulty button green and the other two white, and makes Play clickable; the
 * four buttons are found by object name in Start.
 */
using UnityEngine;
using UnityEngine.UI;
public class CambioColor : MonoBehaviour {

	public Button Easy, Medium, Hard;
	public Button play;
	// Use this for initialization
	void Start () {
		Easy = GameObject.Find ("Facil").GetComponent<Button> ();
		Medium = GameObject.Find ("Medio").GetComponent<Button> ();
		Hard = GameObject.Find ("Dificil").GetComponent<Button> ();
		play = GameObject.Find ("Play").GetComponent<Button> ();

	}

	public void ColorC(int numero){

		// Only 0, 1 and 2 act; any other number changes nothing.
		switch (numero) {

		case 0:
			Easy.image.color = Color.green;
			Medium.image.color = Color.white;
			Hard.image.color = Color.white;
			// enabled is this component's own flag, so Play turns clickable only while the script
			// is enabled.
			play.interactable=enabled;
			break;

		case 1:
		
			Medium.image.color = Color.green;
			Easy.image.color = Color.white;
			Hard.image.color = Color.white;
			play.interactable=enabled;
			break;

		case 2:

			Hard.image.color = Color.green;
			Medium.image.color = Color.white;
			Easy.image.color = Color.white;
			play.interactable=enabled;
			break;




		}
	




	}




}
