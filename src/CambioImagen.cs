/*
 * Shows the drum or guitar sprite according to PlayerPref.Modo, rechecked every frame so later
 * mode changes show; other modes leave the sprite unchanged.
 */
using UnityEngine;
using UnityEngine.UI;

public class CambioImagen : MonoBehaviour {

	public  Sprite Bateria;
	public  Sprite Guitarra;
	public Image Bimagen;

	void Start () {
	
		if (PlayerPref.Modo=="Bateria") {
		
			Bimagen.sprite=Bateria;
		
		}

		if (PlayerPref.Modo=="Guitarra") {
		
			Bimagen.sprite=Guitarra;
		
		}
	
	}
	
	
	void Update () {


	



		if (PlayerPref.Modo=="Bateria") {
			
			Bimagen.sprite=Bateria;
			
		}

		if (PlayerPref.Modo=="Guitarra") {
			
			Bimagen.sprite=Guitarra;
			
		}
	
	}
}
