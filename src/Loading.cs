/*
 * Loading screen. Start sets Cambio_Escena.carga and reads the target scene from
 * PlayerPref.cancion, then starts the load coroutine unless IsfakeLoading is set. The coroutine
 * waits one second and loads the scene asynchronously, showing percent and fill. Any scene except
 * MenuSeleccionCancion is held until carga() is called. Update picks the background sprite from
 * PlayerPref.Modo and pulses the prompt once Iniciar sets fadeText.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Loading : MonoBehaviour {

    public Image BGUI;
    public Sprite bateria;
    public Sprite guitarra;
    public Sprite Regreso;

    public string Cancion;
    private AsyncOperation ao;
    public GameObject loadingScreen;
    public Text LoadingText;
    public Text loading;
    public Button LoadingButton;
    public bool IsfakeLoading;
    public float fakeIncrement;
    public float faketiming;
    public bool fadeText;

    public float fade = 0.6f;

    float timer = 1f;
    private void Start()
    {
        Cambio_Escena.carga = true;
        Cancion = PlayerPref.cancion;
        if (!IsfakeLoading)
        {
            StartCoroutine(LoadLevel());
        }
        else
        {
          
        }
    }
    void Update () {
        if (fadeText)
        {
            // The timer loops every 1.5 s. The text eases toward clear for the first 0.5 s, while
            // timer runs from 1.5 to 1, then toward white for one second. Each Lerp moves about 1%
            // per frame at fade 0.6 and 60 fps, so it never fully reaches either color.
            if (timer <= 0)
            {
                timer = 1.5f;
            }
            timer -= Time.deltaTime;
            if (timer < 1)
            {
                loading.color = Color.Lerp(loading.color, Color.white, fade * Time.deltaTime);
            }
            else
            {
                loading.color = Color.Lerp(loading.color, Color.clear, fade * Time.deltaTime);

            }
        }
        if (PlayerPref.Modo == "Regreso")
        {
            BGUI.sprite = Regreso;
        }
        else
        {
            if (PlayerPref.Modo == "Bateria")
            {
                BGUI.sprite = bateria;
            }
            if (PlayerPref.Modo == "Guitarra")
            {
                BGUI.sprite = guitarra;
            }
        }
    }
    IEnumerator LoadLevel()
    {
        yield return new WaitForSeconds(1);
        ao = Application.LoadLevelAsync(Cancion);
        // With activation off, Unity stops progress at 0.9 and isDone stays false, so this loop
        // keeps running until carga() releases the scene.
        if (Cancion != "MenuSeleccionCancion")
        {
            ao.allowSceneActivation = false;
        }
        while (!ao.isDone)
        {
            // Progress 0.45 shows as "45".
            LoadingText.text = string.Empty + (int)(ao.progress * 100);
            BGUI.fillAmount = ao.progress;
            if(ao.progress >= 0.9f)
            {
                LoadingButton.interactable = true;
                // At progress 0.9 this gives 1.0, so the bar shows full.
                BGUI.fillAmount = 0.1f + ao.progress;
                LoadingText.text = "100%";
                Invoke("Iniciar", 3);
            }
            yield return null;
        }

    }

    public void carga ()
    {
        // ao is only set once LoadLevel has passed its one-second wait, so this needs that to have
        // happened first.
        ao.allowSceneActivation = true;
    }

    public void Iniciar()
    {
        fadeText = true;
        loading.text = "Press To Continue";
    }

}
