using UnityEngine;
using UnityEngine.UI;
public class puntos : MonoBehaviour
{
    public static bool SubirPuntos_ban;
    private Text text;
    public Getscore score;
    public int puntaje;
    // Hold points not yet added; the rates below are per 1/60 s.
    private float resto;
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

        // Adds points every frame while the static flag is set, scaled by the frame's length.
        if (SubirPuntos_ban )
            if (score.FuActivados)
            {
                // Alto_Bajo values other than 1 or 0 add nothing.
                if (colision.Alto_Bajo == 1)
                {
                    resto += 15 * 60 * Time.deltaTime;
                }
                else if(colision.Alto_Bajo==0)
                {
                    resto += 10 * 60 * Time.deltaTime;
                }
                
            }
            else if (score.FuActivados==false)
            {
                if (colision.Alto_Bajo == 1)
                {
                    resto += 5 * 60 * Time.deltaTime;
                }
                else if (colision.Alto_Bajo == 0)
                {
                    resto += 2 * 60 * Time.deltaTime;
                }

            }
        puntaje += (int)resto;
        resto -= (int)resto;
    }
}
