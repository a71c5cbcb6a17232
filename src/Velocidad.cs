/*
 * Moves a note along negative Z at speed, or holds it still while paused. It also shows the note's
 * flames while the score bar's fire mode is active and its mesh is visible. The static
 * FlamasActivas flag is shared by every note and is reset by each note's Start.
 */
using UnityEngine;

public class Velocidad : MonoBehaviour
{
    Rigidbody rb;

    public Getscore Barra;
    public float speed;
    public float time;
    public GameObject Flamas;
    public static bool FlamasActivas;
    public MeshRenderer Malla;

	void Start () {
        Malla = GetComponent<MeshRenderer>();
        if (this.gameObject.tag == "NTB")
        {
            // Only these two tags look up the bar. Other notes need Barra assigned in the
            // inspector, since Update reads Barra.FuActivados.
            Barra = GameObject.Find("BarraScore").GetComponent<Getscore>();
        }
        if (this.gameObject.tag == "NTG")
        {
            Barra = GameObject.Find("BarraScore").GetComponent<Getscore>();
        }
        rb = GetComponent<Rigidbody>();
        FlamasActivas = false;
        IniciarVelocidad();
    }
    void IniciarVelocidad()
    {
        switch (PlayerPref.Modo)
        {
            case "Bateria":
                if (PlayerPref.Dificultad == 1)
                {
                    
                }
                else if (PlayerPref.Dificultad == 2)
                {
                    
                }
                else if (PlayerPref.Dificultad == 3)
                {
                    
                }
                break;
            case "Guitarra":
                if (PlayerPref.Dificultad == 1)
                {
                  
                }
                else if (PlayerPref.Dificultad == 2)
                {
                   
                }
                else if (PlayerPref.Dificultad == 3)
                {
                   
                }
                break;
        }
    }

    private void Update()
    {
        if(time > 0)
        {
            time -= Time.deltaTime;
        }
        if (time <= 0)
        {
            time = 0;

        }
        if (Barra.FuActivados && Flamas != null )
        {
            ActivarFlamas();
        }
        else if(Flamas != null)
        {
            Flamas.SetActive(false);
            FlamasActivas = false;
        }

        // Velocity is rewritten every frame, so unpausing restores the motion with no saved state.
        if (SistemaPause.Pause)
        {
            rb.velocity = new Vector3(0, 0, 0);
        }
        else
        {
            rb.velocity = new Vector3(0, 0, -speed);
        }
    }
    void ActivarFlamas()
    {
        if (Flamas != null)
        {
            if (Malla.enabled == true)
            {
                // An object named "Termino" never shows flames.
                if (this.gameObject.name != "Termino")
                {


                    time = 40;
                    Flamas.SetActive(true);
                    FlamasActivas = true;
                }
            }
        }
    }
}
