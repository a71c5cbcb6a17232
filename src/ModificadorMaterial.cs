/*
 * Scrolls the main texture vertically by Time.time*Velocidad every frame, but only once rend is
 * set by Rende or the inspector. For example, Velocidad 0.5 gives an offset of 5 at 10 s.
 */
using UnityEngine;

public class ModificadorMaterial : MonoBehaviour
{
    public float Velocidad_Background;
    public Renderer rend;
    public bool ban;
    public int cont;
    
    public float Velocidad = .5f;
    public float Velocidad2 = .5f;

    public void Rende()
    {
        rend = GetComponent<Renderer>();
    }
    void  Update()
    {
        if (rend != null)
        {
            float offset = Time.time * Velocidad;
            rend.material.SetTextureOffset("_MainTex", new Vector2(0, offset));
            
            
            
        }
    }

}
