/*
 * Runs a health-style slider and a timed fire power mode. UpScore raises the score, caps it at 100
 * and recolours the bar. While the fire is off and no cooldown is running, UpScore also fills the
 * button image. Update re-enables the button once the fill is full. MaxComb starts the fire with
 * animations, sound, particles and light, and Update then drains the fill each unpaused frame.
 * When the fill is empty, MinComb ends the fire and a 15-second cooldown starts. DownScore
 * subtracts Dano, and at zero it requests an interstitial, closes the banner and loads "Perdedor".
 * Other scripts read FuActivados.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class Getscore : MonoBehaviour
{
    /// <summary>
    /// Starts at 50 in Start. It is mirrored into the Slider value after every change.
    /// </summary>
    public float score;
    public bool FuActivados;
    float TiempoActivado;
    public GameObject Boton;
    public Image FillButon;
    public GameObject Dedo;
    public ParticleSystem Fuego2, Fuego3;
    float Tiempo;
    /// <summary>
    /// Cooldown in seconds after the fire ends. Update counts it down and clamps it at 0, and it is
    /// set to 15 when the fill runs out.
    /// </summary>
    public float Mastertiempo;
    public float LuzTime;
    Slider Vida;
    public Button interactivo;
    public Image sliderImage;
    public Animation CamAnimation;
    public Animation SpriteAnimation;
    public AudioSource Spaw;
    public GameObject Luz;
    public Light Luz2;
    public int Dano;
    public ControladorAnuncios ads;
    private void ApagarPart()
    {
        if (Fuego2.isPlaying)
        {
            Fuego2.Stop();
            Fuego3.Stop();
        }
    }

    void Start()
    {
        // After 1 s, this stops the fire particles if they are playing when the scene starts.
        Invoke("ApagarPart", 1);

        Mastertiempo = 0;
        score = 50;
        Vida = GetComponent<Slider>();
        Vida.value = score;
        FuActivados = false;
        // Flashes the light: it turns on at 1 s, and EncenderLuz schedules it off again at 2 s.
        Invoke("EncenderLuz", 1);

    }
    private void ApagarLuz()
    {
        Luz2.enabled = false;
    }
    private void EncenderLuz()
    {
        Luz2.enabled = true;
        Invoke("ApagarLuz", 1);
    }
    void Update()
    {
        if (Mastertiempo > 0)
        {
            Mastertiempo -= Time.deltaTime;
        }
        if (Mastertiempo <= 0)
        {
            Mastertiempo = 0;

        }

        //comportamiento del fuego

        if (FuActivados)
        {
            //bloquea el boton
            if (!SistemaPause.Pause)
            {
                interactivo.interactable = false;
                // The drain is per frame, not per second. At 60 fps a full fill of 1 lasts about
                // 1000 frames, roughly 16.7 s.
                FillButon.fillAmount -= 0.001f;
                Dedo.SetActive(false);
            }
            // This check sits outside the pause guard. MinComb clears FuActivados, so it fires
            // once per activation.
            if (FillButon.fillAmount <= 0)
            {
                FillButon.fillAmount = 0;
                MinComb();
                Mastertiempo = 15f;
            }
        }
        else
        {
            // All three conditions must hold, and the interactable test keeps this from re-running
            // every frame once the button is on.
            if (FillButon.fillAmount >= 1f && Mastertiempo <= 0f && !interactivo.interactable)
            {
                interactivo.interactable = true;
                Dedo.SetActive(true);
            }
        }
    }



    public void UpScore(float dato)
    {
        score += dato;
        if (score >= 100)
        {
            score = 100;
        }
        {
            Vida.value = score;
            if (!FuActivados && Mastertiempo <= 0)
            {
                // Each successful hit adds 0.01, so an empty fill needs 100 hits to reach 1 and
                // re-arm the button.
                FillButon.fillAmount += 0.01f;
            }
            // Colour bands: 30 or below is red, above 30 up to 70 is yellow, above 70 is green.
            if (Vida.value <= 30)
            {
                sliderImage.color = Color.red;
            }
            if (Vida.value > 30 && Vida.value <= 70)
            {
                sliderImage.color = Color.yellow;
            }
            if (Vida.value > 70)
            {
                sliderImage.color = Color.green;
            }
        }
    }
    public void MaxComb()
    {
        SpriteAnimation.Play("SpriteAnim");
        CamAnimation.Play("animCam");
        Spaw.Play();
        FuActivados = true;
        // Particles and light are restarted only when the first system is fully stopped, so a
        // second call during the fire only replays the animations and sound.
        if (Fuego2.isStopped)
        {
            Fuego2.Play();
            Fuego3.Play();
            Luz2.enabled = true;
        }
    }
    void MinComb()
    {
        FuActivados = false;
        if (Fuego2.isPlaying)
        {
            Fuego2.Stop();
            Fuego3.Stop();
            Luz2.enabled = false;
        }
    }
    /// <summary>
    /// Called per missed note. Dano is subtracted without a lower clamp on score; only the slider
    /// value is set to 0 below.
    /// </summary>
    public void DownScore()
    {
        score -= Dano;
        Vida.value = score;
        if (Vida.value <= 30)
        {
            sliderImage.color = Color.red;
        }
        if (Vida.value > 30 && Vida.value <= 70)
        {
            sliderImage.color = Color.yellow;
        }
        if (Vida.value > 70)
        {
            sliderImage.color = Color.green;
        }

        // The game-over path: ads are requested and closed before the loss scene is loaded.
        if(Vida.value <= 0)
        {
            Vida.value = 0;
            ads.PedirInterestitial();
            ads.CerrarBannerArriba();
            Application.LoadLevel("Perdedor");
        }
    }
     
}
