using UnityEngine;

public class Rotacion : MonoBehaviour {
	public Vector3 Rot;

	// Update is called once per frame
	void Update () {
		gameObject.transform.Rotate (Rot); //Mueve las notas rotadas
	}
}
