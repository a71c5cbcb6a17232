/*
 * Handles a long note on one lane. After 0.5 s, the note finds its lane's Toque by its tag. When
 * its trigger overlaps a "Boton" collider and the lane is held, it sets the static
 * puntos.SubirPuntos_ban flag and shows the lane's flame object. Releasing after a hold destroys
 * the note at once. Leaving the button area clears all flags and destroys the note 0.2 s later.
 */
using UnityEngine;

public class Nota_larga : MonoBehaviour
{
    public Toque toque;
    public bool Colision_larga;
    public GameObject N_larga;
    bool bandera;
    bool ban_color;
    bool desactivar;
    public GameObject F_amarillo, F_roja, F_verde, F_azul;

    // Use this for initialization
    void Start()
    {
        // Until this runs, toque is unassigned.
        Invoke("traertodo", 0.5f);
    }
    void traertodo()
    {
        // Each tag maps to one lane object name. A tag with no match leaves toque unset.
        if(this.gameObject.tag == "lamarilla")
        {
            toque = GameObject.Find("Namarilla").GetComponent<Toque>();
          
        }
        if(this.gameObject.tag == "lazul")
        {
            toque = GameObject.Find("Nazul").GetComponent<Toque>();
          
        }
        if (this.gameObject.tag == "laroja")
        {
            toque =GameObject.Find("Naroja").GetComponent < Toque>();
           
        }
        if (this.gameObject.tag == "laverde")
        {
            toque = GameObject.Find("Naverde").GetComponent<Toque>();
            
        }
    }
    // Update is called once per frame
    void Update()
    {
        if (Colision_larga)
        {
            // The shared scoring flag is reasserted every frame the lane is held while
            // overlapping.
            if (toque.toco == true)
            {
                puntos.SubirPuntos_ban = true;
                bandera = true;
                ban_color = true;
            }
            else
            {
                // Releasing after having held at least once destroys the note at once and clears
                // the lane's long-note flag and the shared scoring flag.
                if (bandera)
                {
                    toque.cl = false;
                    Destroy(this.gameObject);
                    Colision_larga = false;
                    puntos.SubirPuntos_ban = false;
                }
                
            }
        }
        // ban_color is never cleared, so after the first hold the flame follows the shared flag
        // until the note is destroyed.
        if (ban_color)
        {
            if (this.gameObject.tag == "lamarilla")
            {
                // SubirPuntos_ban is static, so another lane's long note toggling it also switches
                // this flame.
                if (puntos.SubirPuntos_ban)
                {
                    F_amarillo.SetActive(true);
                }
                else
                {
                    F_amarillo.SetActive(false);
                }
            }
          if (this.gameObject.tag == "lazul")
            {
                if (puntos.SubirPuntos_ban)
                {
                    F_azul.SetActive(true);
                }
                else
                {
                    F_azul.SetActive(false);
                }
            }
           if (this.gameObject.tag == "laroja")
            {
                if (puntos.SubirPuntos_ban)
                {
                    F_roja.SetActive(true);
                }
                else
                {
                    F_roja.SetActive(false);
                }
            }
           if(this.gameObject.tag == "laverde")
            {
                if (puntos.SubirPuntos_ban)
                {
                    F_verde.SetActive(true);
                }
                else
                {
                    F_verde.SetActive(false);
                }
            }
        }

    }
    void OnTriggerEnter(Collider Nota_l)
    {
        if(Nota_l.transform.tag == "Boton")
        {
            // Marks the lane as holding a long note, which keeps colision.Lanzador from clearing
            // toque.toco after a hit.
            toque.cl = true;
            Colision_larga = true;
        }

    }
    void OnTriggerExit(Collider Nota_l)
    {
        if (Nota_l.gameObject.tag == "Boton")
        {
            Colision_larga = false;
            toque.cl = false;
            toque.toco = false;
            desactivar = true;
            puntos.SubirPuntos_ban = false;
            // toque is nulled after the flags are cleared. Colision_larga is already false, so
            // Update no longer dereferences it during the 0.2 s delay.
            Destroy(this.gameObject, .2f);
            toque = null;
            bandera = false;
        }
    }
}
