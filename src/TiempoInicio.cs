using UnityEngine;

/// <summary>
/// Enables Mover once Tiempodeinicio seconds have passed. Tiempo keeps growing after that.
/// </summary>
public class TiempoInicio : MonoBehaviour {

    public float Tiempo;
    public float Tiempodeinicio;
    
    public UnityStandardAssets.Utility.AutoMoveAndRotate Mover;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        Tiempo += Time.deltaTime;
        if(Tiempo > Tiempodeinicio)
        {
            Mover.enabled = true;
        }
		
	}
}
