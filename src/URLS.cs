/*
 * Opens the Facebook or Juegos URL set in the inspector through Application.OpenURL when Fb or Jg
 * is called.
 */
using UnityEngine;

public class URLS : MonoBehaviour
{
    public string Facebook;
    public string Juegos;
    void Start()
    {

    }

    public void Fb()
    {
        Application.OpenURL(Facebook);
    }
    public void Jg()
    {
        Application.OpenURL(Juegos);
    }
}
