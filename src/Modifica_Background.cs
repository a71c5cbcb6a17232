using UnityEngine;

public class Modifica_Background : MonoBehaviour {
	public float Velocidad_Background;
	public Renderer rend;
	
	// Update is called once per frame
	void Update () {
	// The offset grows with game time, so the scroll speed is Velocidad_Background texture widths
	// per second; Time.fixedTime only advances in fixed steps, so the scroll moves in small jumps.
	rend.material.SetTextureOffset("_MainTex", new Vector2(0, Velocidad_Background * Time.fixedTime));
	//Mueve la textura del background con el tiempo que leva el juego
	}
}
