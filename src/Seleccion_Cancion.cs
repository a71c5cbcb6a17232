/*
 * Runs the song selection menu. A song button calls Seleccion with a key, which stores it in
 * PlayerPref and the Loading component, enables the Play button, previews that song's clip and
 * turns its image green. Each frame, Update unlocks songs three to five from the current mode's
 * star total. Cargar spends one attempt, or shows the ad panel when none are left. One second
 * after an attempt is spent, Ini sets play, Update fades the Fade image to black, and then Carga
 * is shown. Start calls Inicio first, because the other methods use the references it looks up by
 * name.
 */
using UnityEngine;
using UnityEngine.UI;


public class Seleccion_Cancion : MonoBehaviour
{
    /// <summary>
    /// Only the first five images are looked up in Inicio, so the sixth and seventh, which
    /// Colorcancion also recolors, must be assigned in the inspector.
    /// </summary>
    public Image SeleccionCancion1, SeleccionCancion2, SeleccionCancion3, SeleccionCancion4, SeleccionCancion5, SeleccionCancion6, SeleccionCancion7, SeleccionCancion8, SeleccionCancion9, SeleccionCancion10;

    public Button cancio_1, cancio_2, cancio_3, cancio_4, cancio_5, cancio_6, cancio_7, cancio_8, cancio_9, cancio_10;
    /// <summary>
    /// Only overlays three to five are toggled, by Update, from the star thresholds.
    /// </summary>
    public GameObject ImagenBloqueo3, ImagenBloqueo4, ImagenBloqueo5,ImagenBloqueo6, ImagenBloqueo7, ImagenBloqueo8, ImagenBloqueo9,ImagenBloqueo10;

    public GameObject bt_back;
    /// <summary>
    /// This is static, so it is shared by every instance. Colorcancion sets it to true and Back
    /// clears it.
    /// </summary>
    public static bool Seleccionocancion = false;
    public Animation Desplazar;

    public Dropdown Dificultad;

    public Image Fade;
    public Button BotonPlay, BTPLAYOR;
    public Loading CancionSeleccionada;
    public GameObject Canciones, Modo;
    /// <summary>
    /// play starts the fade in Update. Ini sets it and nothing here clears it.
    /// </summary>
    private bool play, Nivel_, cancion;
    public GameObject Carga;
    public Animation Panel_Dific;
    public GameObject paneldificultad;
    /// <summary>
    /// Key of the last selected song. Colorcancion switches on it.
    /// </summary>
    public string can;
    public int VentanaAbierta;
    public ControladorAnuncios Ads;
    public GameObject PanelWatch;
    public Animation DisIntento;
    public GameObject UIIntentos;
    public AudioSource Reproductor;
    public AudioClip Cancion1, Cancion2, Cancion3, Cancion4, Cancion5;

    private void Start()
    {
        VentanaAbierta = 1;
        Inicio();
        Ads = GameObject.Find("Ads").GetComponent<ControladorAnuncios>();

    }
    /// <summary>
    /// GetKey is true on every frame the key is held, so holding 1 adds one attempt per frame, not
    /// one per press.
    /// </summary>
    void Update()
    {
        if (Input.GetKey(KeyCode.Alpha1))
        {
            Debug.Log("Dio 1 intento");
            PlayerPref.Intentos += 1;
        }
        if (play)
        {
            // Each frame moves the color a fraction of 5 × deltaTime toward opaque black. At 60
            // fps that is about 8% of the remaining gap per frame, so the color only gets within
            // the tolerance of Unity's Color comparison after many frames.
            Fade.color = Color.Lerp(Fade.color, Color.black, 5 * Time.deltaTime);

            if (Fade.color == Color.black)
            {
                Canciones.SetActive(false);

            }
        }
        // This check does not depend on play, so Carga is shown whenever Fade is black.
        if (Fade.color == Color.black)
        {
            Carga.SetActive(true);

        }

        // Songs three, four and five unlock at 6, 9 and 12 drum stars. For example, 10 stars
        // unlocks three and four and keeps five locked. The check runs every frame, so new stars
        // or a mode change take effect at once. In any other mode the locks stay as they were last
        // set.
        if (PlayerPref.Modo == "Bateria")
        {
            if (PlayerPref.C_Estrellas_Bateria >= 6)
            {
                ImagenBloqueo3.SetActive(false);
                cancio_3.interactable = true;
            }
            else
            {
                ImagenBloqueo3.SetActive(true);
                cancio_3.interactable = false;
            }
            if (PlayerPref.C_Estrellas_Bateria >= 9)
            {
                ImagenBloqueo4.SetActive(false);
                cancio_4.interactable = true;

            }
            else
            {
                ImagenBloqueo4.SetActive(true);
                cancio_4.interactable = false;
            }
            if (PlayerPref.C_Estrellas_Bateria >= 12)
            {
                ImagenBloqueo5.SetActive(false);
                cancio_5.interactable = true;

            }
            else
            {
                ImagenBloqueo5.SetActive(true);
                cancio_5.interactable = false;
            }
        }
        // Same thresholds as the drum branch, counted from the guitar star total.
        if (PlayerPref.Modo == "Guitarra")
        {
            if (PlayerPref.C_Estrellas_Guitarra >= 6)
            {
                ImagenBloqueo3.SetActive(false);
                cancio_3.interactable = true;
            }
            else
            {
                ImagenBloqueo3.SetActive(true);
                cancio_3.interactable = false;
            }
            if (PlayerPref.C_Estrellas_Guitarra >= 9)
            {
                ImagenBloqueo4.SetActive(false);
                cancio_4.interactable = true;

            }
            else
            {
                ImagenBloqueo4.SetActive(true);
                cancio_4.interactable = false;
            }
            if (PlayerPref.C_Estrellas_Guitarra >= 12)
            {
                ImagenBloqueo5.SetActive(false);
                cancio_5.interactable = true;

            }
            else
            {
                ImagenBloqueo5.SetActive(true);
                cancio_5.interactable = false;
            }
        }
    }




    /// <summary>
    /// Buttons pass keys such as "cancion1". Back passes "Cancion0", which also enables Play here,
    /// and Back then disables it again.
    /// </summary>
    public void Seleccion(string Cancion)
    {

        can = Cancion;

        BotonPlay.interactable = true;

        CancionSeleccionada.Cancion = Cancion;
        PlayerPref.cancion = Cancion;



        cancion = true;
        Colorcancion();
    }
    /// <summary>
    /// Clears PlayerPref.Playcancion and calls PlayerPref.Rep before switching on can. Keys
    /// "cancion1" to "cancion5" load and play their clip and highlight their image. "cancion6" and
    /// "cancion7" only change highlights and leave the current clip playing. The match is
    /// case-sensitive, and an unknown key changes nothing in the switch.
    /// </summary>
    public void Colorcancion()
    {
        PlayerPref.Playcancion = false;
        Seleccionocancion = true;
        PlayerPref.Rep();
        switch (can)
        {
            case "cancion1":
                Reproductor.clip = Cancion1;
                Reproductor.Play();
                SeleccionCancion1.color = Color.green;
                SeleccionCancion2.color = Color.white;
                SeleccionCancion3.color = Color.white;
                SeleccionCancion4.color = Color.white;
                SeleccionCancion5.color = Color.white;
                SeleccionCancion6.color = Color.white;
                SeleccionCancion7.color = Color.white;

                break;
            case "cancion2":
                Reproductor.clip = Cancion2;
                Reproductor.Play();
                SeleccionCancion1.color = Color.white;
                SeleccionCancion2.color = Color.green;
                SeleccionCancion3.color = Color.white;
                SeleccionCancion4.color = Color.white;
                SeleccionCancion5.color = Color.white;
                SeleccionCancion6.color = Color.white;
                SeleccionCancion7.color = Color.white;

                break;
            case "cancion3":
                Reproductor.clip = Cancion3;
                Reproductor.Play();
                SeleccionCancion1.color = Color.white;
                SeleccionCancion2.color = Color.white;
                SeleccionCancion3.color = Color.green;
                SeleccionCancion4.color = Color.white;
                SeleccionCancion5.color = Color.white;
                SeleccionCancion6.color = Color.white;
                SeleccionCancion7.color = Color.white;

                break;
            case "cancion4":
                Reproductor.clip = Cancion4;
                Reproductor.Play();
                SeleccionCancion1.color = Color.white;
                SeleccionCancion2.color = Color.white;
                SeleccionCancion3.color = Color.white;
                SeleccionCancion4.color = Color.green;
                SeleccionCancion5.color = Color.white;
                SeleccionCancion6.color = Color.white;
                SeleccionCancion7.color = Color.white;

                break;
            case "cancion5":
                Reproductor.clip = Cancion5;
                Reproductor.Play();
                SeleccionCancion1.color = Color.white;
                SeleccionCancion2.color = Color.white;
                SeleccionCancion3.color = Color.white;
                SeleccionCancion4.color = Color.white;
                SeleccionCancion5.color = Color.green;
                SeleccionCancion6.color = Color.white;
                SeleccionCancion7.color = Color.white;

                break;
            case "cancion6":
                SeleccionCancion1.color = Color.white;
                SeleccionCancion2.color = Color.white;
                SeleccionCancion3.color = Color.white;
                SeleccionCancion4.color = Color.white;
                SeleccionCancion5.color = Color.white;
                SeleccionCancion6.color = Color.green;
                SeleccionCancion7.color = Color.white;

                break;
            case "cancion7":
                SeleccionCancion1.color = Color.white;
                SeleccionCancion2.color = Color.white;
                SeleccionCancion3.color = Color.white;
                SeleccionCancion4.color = Color.white;
                SeleccionCancion5.color = Color.white;
                SeleccionCancion6.color = Color.white;
                SeleccionCancion7.color = Color.green;

                break;
            // The capital C keeps this key apart from the song keys. It stops the preview and
            // clears the clip but leaves the highlight colors unchanged.
            case "Cancion0":
                Reproductor.Stop();
                Reproductor.clip = null;
                break;
        }
    }
    /// <summary>
    /// GameObject.Find only returns active objects. A missing or inactive name makes the following
    /// GetComponent call throw a NullReferenceException. Each button is read from the same object
    /// as its highlight image, so both must sit on one GameObject.
    /// </summary>
    public void Inicio()
    {
        BotonPlay = GameObject.Find("Next").GetComponent<Button>();
        Panel_Dific = GameObject.Find("Dificultades").GetComponent<Animation>();
        DisIntento.GetComponent<Animation>();
        paneldificultad = GameObject.Find("Dificultades");
        Desplazar = GetComponent<Animation>();
        Fade = GameObject.Find("FadeColorBlack").GetComponent<Image>();

        SeleccionCancion1 = GameObject.Find("Cancion1").GetComponent<Image>();
        SeleccionCancion2 = GameObject.Find("Cancion2").GetComponent<Image>();
        SeleccionCancion3 = GameObject.Find("Cancion3").GetComponent<Image>();
        SeleccionCancion4 = GameObject.Find("Cancion4").GetComponent<Image>();
        SeleccionCancion5 = GameObject.Find("Cancion5").GetComponent<Image>();
        cancio_1 = SeleccionCancion1.GetComponent<Button>();
        cancio_2 = SeleccionCancion2.GetComponent<Button>();
        cancio_3 = SeleccionCancion3.GetComponent<Button>();
        cancio_4 = SeleccionCancion4.GetComponent<Button>();
        cancio_5 = SeleccionCancion5.GetComponent<Button>();
        UIIntentos = GameObject.Find("Intentos");



    }

    /// <summary>
    /// Saves the chosen difficulty to PlayerPref.Dificultad for the game scene.
    /// </summary>
    public void Nivel(int nivel)
    {
        Nivel_ = true;
        PlayerPref.Dificultad = nivel;
        Debug.Log(nivel);
    }
    /// <summary>
    /// Slides the curtain and brings in the difficulty panel. Regrersar plays the matching return
    /// clips.
    /// </summary>
    public void Play()
    {

        Desplazar.Play("Cortina_Derecha");
        Panel_Dific.Play("Entrada_dificultades");


    }
    public void Regrersar()
    {

        Desplazar.Play("Cortina_regreso");
        Panel_Dific.Play("Salida_dificultades");


    }
    /// <summary>
    /// Jugar lowers Intentos before GuardarIntentos runs, so the saved count already excludes this
    /// attempt. BTPLAYOR is disabled, so a second tap cannot spend another attempt before Ini runs.
    /// With no attempts left, Ads.Check is called and the watch panel is shown.
    /// </summary>
    public void Cargar()
    {
        if (PlayerPref.Intentos > 0)
        {
            DisIntento.Play("Intentodisminuido");

            BTPLAYOR.interactable = false;
            Jugar();
            PlayerPref.GuardarIntentos();
        }
        else
        {
            Ads.Check();
            PanelWatch.SetActive(true);
        }
    }
    /// <summary>
    /// Decrements without checking the count, so callers must ensure Intentos is positive, as
    /// Cargar does. Invoke runs on scaled time, so Ini fires one second later unless time is
    /// paused.
    /// </summary>
    public void Jugar()
    {
        PlayerPref.Intentos--;
        Ads.Regenerarad();
        Invoke("Ini", 1);

    }
    /// <summary>
    /// Setting play starts the fade in Update, which later hides the song list and shows Carga.
    /// </summary>
    void Ini()
    {
        play = true;
        paneldificultad.SetActive(false);
        UIIntentos.SetActive(false);
    }
    /// <summary>
    /// Returns to the mode panel. Selection is reset only when the menu music is not already
    /// playing. The reset stops the preview through the "Cancion0" key, restarts the menu music,
    /// disables Play and clears the first five highlights.
    /// </summary>
    public void Back()
    {
        Canciones.SetActive(false);
        Modo.SetActive(true);
        bt_back.SetActive(true);
        if (!PlayerPref.MusicaMenu.isPlaying)
        {

            Seleccion("Cancion0");
            Seleccionocancion = false;
            PlayerPref.Playcancion = true;

            PlayerPref.MusicaMenu.enabled = true;
            PlayerPref.MusicaMenu.Play();
            PlayerPref.Rep();
            BotonPlay.interactable = false;
            SeleccionCancion1.color = Color.white;
            SeleccionCancion2.color = Color.white;
            SeleccionCancion3.color = Color.white;
            SeleccionCancion4.color = Color.white;
            SeleccionCancion5.color = Color.white;

        }

    }
}
