/*
 * Shows the static attempt counter in a label every frame and opens or closes the watch, gift,
 * error and thanks panels. Start finds the ad controller by the scene object name Ads; it is used
 * only for retrying, and closing the thanks panel also saves the attempts through PlayerPref.
 */
using UnityEngine;
using UnityEngine.UI;

public class Intentos : MonoBehaviour {
    public Text TXTNintentos;

    public ControladorAnuncios Ads;
    public Button Watch;
    public Text TXTwatch;

    public GameObject PanelWatch;
    public static int intent;
    public GameObject PanelThanks;
    public GameObject PanelRegalo;
    public GameObject PanelError;

    void Start () {
        Ads = GameObject.Find("Ads").GetComponent<ControladorAnuncios>();
    }
    public void AbrirPanelWatch()
    {
        PanelWatch.SetActive(true);
    }

    public void CerrarPanelWatch()
    {
        PanelWatch.SetActive(false);
    }
    public void CerrarPanelRegalo()
    {
        PanelRegalo.SetActive(false);
    }
    public void CerrarPanelError()
    {
        PanelError.SetActive(false);
    }
    public void ReConectar()
    {
        Ads.Reintentar();
    }
    void Update () {
        // intent is static, so any script can change it and the label follows on the next frame.
        TXTNintentos.text = string.Empty + intent;
    }
    public void CerrarThank()
    {
        PanelThanks.SetActive(false);
        PlayerPref.GuardarIntentos();
    }
}
