/*
 * Start copies five hit-type counters from PlayerPref.Tipo_Acierto into the Datos_ labels. Label 0
 * shows entry 3, labels 1 to 3 show entries 0 to 2, and label 4 shows entry 4.
 */
using UnityEngine;
using UnityEngine.UI;

public class Manager_Datos_Perdedor : MonoBehaviour {

    public Text[] Datos_ = new Text[5];
	void Start () {
        Datos_[0].text = string.Empty + PlayerPref.Tipo_Acierto[3];
        Datos_[1].text = string.Empty + PlayerPref.Tipo_Acierto[0];
        Datos_[2].text = string.Empty + PlayerPref.Tipo_Acierto[1];
        Datos_[3].text = string.Empty + PlayerPref.Tipo_Acierto[2];
        Datos_[4].text = string.Empty + PlayerPref.Tipo_Acierto[4];
    }

    void Update () {
		
	}
}
