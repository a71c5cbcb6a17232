/*
 * Judges notes for one lane. OnTriggerStay records the overlapping note, which is the parent of a
 * child named "notas", along with its distance. OnTriggerExit clears it. Update hides this lane's
 * effect while the shared long-note flag is off, tells Toque whether a note is in range, and picks
 * point values by fire mode. Lanzador, called from Toque.OnTouchDown, destroys the note and spawns
 * particles. It then scores Perfect or Good by distance, adding points, feedback and health.
 */
using UnityEngine;

public class colision : MonoBehaviour {

    public Toque toque;
    public GameObject nota;
    public SetScore puntaje;
    public Getscore score;
    public puntos data;
    public int Puntos;
    public GameObject Particula;
    public GameObject PuntoParticula;
    int PuntosAltos;
    int PuntosMedios;
    int PuntosBajos;

    public float Distancia;
    public bool CalcularDistancia;
    public bool Colision;
    public bool Colision_larga;
    public static int Alto_Bajo;
    public bool EC;
    public GameObject[]Lanzadores = new GameObject[4];
    public bool Lanzadores_False = false;

    string perfecto = "Perfect";
    string bien = "Good";

    void Start()
    {
        Iniciar();
    }
    void Iniciar()
    {
       
    }
    void Boleanos()
    {
        
    }

	// Update is called once per frame
	void Update () {
        if (puntos.SubirPuntos_ban == false)
        {
            // Lane names map to array indices: 0 azul, 1 rojo, 2 verde and 3 amarillo.
            if (this.gameObject.name == "Lanzador_azul" && Lanzadores[0].activeInHierarchy == true)
            {
                Lanzadores[0].SetActive(false);
            }
            if (this.gameObject.name == "Lanzador_rojo" && Lanzadores[1].activeInHierarchy == true)
            {
                Lanzadores[1].SetActive(false);
            }
            if (this.gameObject.name == "Lanzador_verde"&& Lanzadores[2].activeInHierarchy == true)
            {
                Lanzadores[2].SetActive(false);
            }
            if (this.gameObject.name == "Lanzador_amarillo" && Lanzadores[3].activeInHierarchy == true)
            {
                Lanzadores[3].SetActive(false);
            }

        }




        if (nota == null )
        {
            toque.ColisionP = false;
        }
        else
        {
            toque.ColisionP = true;
        }


        // The fire mode triples or quadruples the rewards: 300 for Perfect and 200 for Good,
        // instead of 100 and 50.
        if (score.FuActivados == true)
        {
            PuntosAltos = 300;
            PuntosMedios = 200;
        }
        else
        {
            PuntosAltos = 100;
            PuntosMedios = 50;
        }

    }


    public void Lanzador()
    {
        

        // Both the touch flag and an overlapping note are required. Otherwise a press does nothing
        // here.
        if (toque.toco && Colision)
        {
            
            Destroy(nota);
            Instantiate(Particula, PuntoParticula.transform.position, transform.rotation);
            // For example, a Distancia of 0.03 is Perfect, which gives PuntosAltos and a health
            // gain of 1. A Distancia of 0.1 is Good, which gives PuntosMedios and 0.5.
            if (Distancia <= 0.04402757)
            {
                Colision = false;
                data.SubirPuntos(PuntosAltos);
                puntaje.AgregaDatos(perfecto);
                score.UpScore(1);

                nota = null;
                Alto_Bajo = 1;

            }

            if (Distancia >= 0.04402758)
            {
                Colision = false;
                data.SubirPuntos(PuntosMedios);
                puntaje.AgregaDatos(bien);
                score.UpScore(.5f);
                
                
                nota = null;
                Alto_Bajo = 0;

            }
            toque.ColisionP = false;
            // During a long note (cl true) toco is kept, so Nota_larga keeps seeing the hold.
            if(toque.cl == false)
            {
                toque.toco = false;
            }
            

           
        }




    }
    private void OnTriggerStay(Collider Notas)
    {

        if (Notas.gameObject.name == "notas")
        {
            if (nota != null)
            {
                // The distance is taken before nota is replaced, so it uses the note stored on the
                // previous physics step. On the first overlap nota is null and Distancia keeps its
                // older value.
                Distancia = Vector3.Distance(nota.transform.position, transform.position);
            }

            nota = Notas.gameObject.transform.parent.gameObject;
            CalcularDistancia = true;
            Colision = true;

        }


    }
    private void OnTriggerExit(Collider Notas)
    {

        if (Notas.gameObject.name == "notas")
        {
            Colision = false;
            nota = null;

            CalcularDistancia = false;

        }



    }




}
