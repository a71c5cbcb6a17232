/*
 * Plays one of two explosion clips at random on each particle hit; integer Random.Range excludes
 * 2, so Numero is 0 or 1.
 */
using UnityEngine;

public class Colision_Particulas : MonoBehaviour {
	 public  AudioClip Explosion;
	 public AudioClip Explosion2;
	 public AudioSource Audios;
	public int Numero;
	


	void OnParticleCollision(GameObject Otro){

		Numero = Random.Range (0, 2);

		if (Numero == 0) {
						Debug.Log ("colisionando");
						Audios.PlayOneShot (Explosion);
				} 
	

		if (Numero == 1) {
						Audios.PlayOneShot (Explosion2);
				}

}
}
