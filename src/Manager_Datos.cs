/*
 * Fills the song screen on Start. It writes each song and difficulty score into Score_Canciones
 * and colors each star image white or grey. The drum or guitar tables are chosen from
 * PlayerPref.Modo, and any other mode leaves the UI unchanged. Both methods flatten a [song,
 * difficulty] array row by row into one UI array, so cell (f, d) lands at index f times the
 * difficulty count plus d. Stars use D_cancion and _dificultad; scores use P_cancion and
 * dificultad.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Manager_Datos : MonoBehaviour {

    private static Dictionary<string, int> C_Score;
    private static Dictionary<string, int> C_Estrellas;

    /// <summary>
    /// Must hold at least P_cancion * dificultad labels.
    /// </summary>
    public Text[] Score_Canciones = new Text[30];
    /// <summary>
    /// Thirty songs at three difficulties would fill all 90 images.
    /// </summary>
    public Image[] Estrellas = new Image[90];

    public Text T_Estrellas;
	void Start () {
        CargaDatos();
        CargarEstrellas();
    }

    void Update () {
		
	}


    public void CargarEstrellas()
    {
        switch (PlayerPref.Modo)
        {
            case "Bateria":
                T_Estrellas.text = string.Empty + PlayerPref.C_Estrellas_Bateria;
                // Estrellas must hold at least D_cancion * _dificultad images, or indexing runs
                // past the array; the outer loop makes one pass over those cells.
                for (int i = 0; i < PlayerPref.D_cancion * PlayerPref._dificultad; i++)
                {
                    for (int f = 0; f < PlayerPref.D_cancion; f++)
                    {
                        for (int d = 0; d < PlayerPref._dificultad; d++)
                        {
                                // A stored 1 marks an earned star and shows white; any other value
                                // shows grey.
                                if(PlayerPref.Estrellas_Canciones_bateria[f,d] == 1)
                                {
                                    Estrellas[i].color = Color.white;
                                }
                                else
                                {
                                    Estrellas[i].color = Color.grey;
                                }
                            // For example, with 3 difficulties, song 2 at difficulty 1 lands on
                            // image 7.
                            i++;
                        }
                    }
                }
                break;
            case "Guitarra":
                T_Estrellas.text = string.Empty + PlayerPref.C_Estrellas_Guitarra;
                // Same layout as the drum case, reading the guitar star table.
                for (int i = 0; i < PlayerPref.D_cancion * PlayerPref._dificultad; i++)
                {
                    for (int f = 0; f < PlayerPref.D_cancion; f++)
                    {
                        for (int d = 0; d < PlayerPref._dificultad; d++)
                        {
                            if (PlayerPref.Estrellas_Canciones_guitarra[f, d] == 1)
                            {
                                Estrellas[i].color = Color.white;
                            }
                            else
                            {
                                Estrellas[i].color = Color.grey;
                            }
                            i++;
                        }
                    }
                }
                break;
        }

    }
    public void CargaDatos()
    {
        switch (PlayerPref.Modo)
        {
            case "Bateria":
             
                // The inner loops move i across every cell, leaving it at P_cancion * dificultad.
                // The outer i++ then ends the loop after one pass.
                for (int i = 0; i < PlayerPref.P_cancion * PlayerPref.dificultad; i++)
                {
                    for (int f = 0; f < PlayerPref.P_cancion; f++)
                    {
                        for (int d = 0; d < PlayerPref.dificultad; d++)
                        {
                           
                                Score_Canciones[i].text = string.Empty + PlayerPref.Score_Canciones_bateria[f, d];

                            i++;
                            }
                        }
                    }
                
                break;
            case "Guitarra":
               
                for (int i = 0; i < PlayerPref.P_cancion * PlayerPref.dificultad; i++)
                {
                    for (int f = 0; f < PlayerPref.P_cancion; f++)
                    {
                        for (int d = 0; d < PlayerPref.dificultad; d++)
                        {
                           
                                Score_Canciones[i].text = string.Empty + PlayerPref.Score_Canciones_guitarra[f, d];
                          
                            i++;
                            }
                        }
                    }
                
                break;
        }
    }
}
