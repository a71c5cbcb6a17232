using UnityEngine;
using UnityEngine.UI;
public class puntos : MonoBehaviour
{
    public static bool SubirPuntos_ban;
    private Text text;
    public Getscore score;
    public int puntaje;
    private void Start()
    {
        text = GetComponent<Text>();
    }
    public void SubirPuntos(int Puntos)
    {
        puntaje += Puntos;
        text.text = "" + puntaje;
    }
    void Update()
    {
        // Set before this frame's points, so the label lags one frame.
        text.text = "" + puntaje;

        // Adds points every frame while the static flag is set, so totals scale with frame rate.
        if (SubirPuntos_ban )
            if (score.FuActivados)
            {
                // Alto_Bajo values other than 1 or 0 add nothing.
                if (colision.Alto_Bajo == 1)
                {
                    puntaje = puntaje + 15;
                }
                else if(colision.Alto_Bajo==0)
                {
                    puntaje = puntaje + 10;
                }
                
            }
            else if (score.FuActivados==false)
            {
                if (colision.Alto_Bajo == 1)
                {
                    puntaje = puntaje + 5;
                }
                else if (colision.Alto_Bajo == 0)
                {
                    puntaje = puntaje + 2;
                }

            }
        
    }
}
