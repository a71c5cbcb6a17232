/*
 * Pauses and resumes gameplay. pause hides the current mode's instrument objects and the HUD,
 * shows the pause menu, sets timeScale to zero and pauses all three audio tracks. Unpause restores
 * the objects and clears _Pause. Pressing Escape pauses only while Conteo.bp is true and no scene
 * change is loading.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class SistemaPause : MonoBehaviour
{
    public AudioSource BackGround, Pista_bateria, Pista_guitarra;
    public GameObject UI_Pause;
    public GameObject UI;
    public GameObject Toms, Puas;
    public GameObject loading;
    public GameObject fade;
    public static bool _Pause;
    public ControladorAnuncios Ads;

    public static bool Pause = false;
    void Start()
    {
        Cambio_Escena.carga = false;
        Pause = false;
    }
    public void pause()
    {
        if (PlayerPref.Modo == "Bateria")
        {
            Toms.SetActive(false);
        }
        if (PlayerPref.Modo == "Guitarra")
        {
            Puas.SetActive(false);
        }
        UI.gameObject.SetActive(false);
        UI_Pause.SetActive(true);
        // A timeScale of zero stops scaled-time work such as deltaTime-based motion and Invoke
        // timers.
        Time.timeScale = 0;
        Pause = true;
        BackGround.Pause();
        Pista_bateria.Pause();
        Pista_guitarra.Pause();
        _Pause = true;
    }
    public void Unpause()
    {

        if (PlayerPref.Modo == "Bateria")
        {
            Toms.SetActive(true);
        }
        if (PlayerPref.Modo == "Guitarra")
        {
            Puas.SetActive(true);
        }
        UI.gameObject.SetActive(true);
        UI_Pause.SetActive(false);

        _Pause = false;
    }
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && Conteo.bp && !Cambio_Escena.carga)
        {
            pause();
        }
    }
    /// <summary>
    /// Restores timeScale to 1 so scaled-time logic runs again during loading. Sets
    /// PlayerPref.cancion to the menu scene name and shows the loading and fade objects.
    /// </summary>
    public void Salir()
    {
        Ads = GameObject.Find("Ads").GetComponent<ControladorAnuncios>();
        Ads.Regenerarad();
        Time.timeScale = 1;
        PlayerPref.cancion = "MenuSeleccionCancion";
        loading.SetActive(true);
        fade.SetActive(true);
        _Pause = false;
    }
}
