/*
 * Turns hit judgements into feedback and statistics. AgregaDatos takes "Perfect", "Good" or "Miss"
 * and updates the combo counter, sprite, outline colour and PlayerPref counters. Index 0 counts
 * perfects, 1 goods, 2 misses and 4 hits. The active instrument track is set to full volume on a
 * hit and 0.1 on a miss. Update folds the streak into maxAciertos after a miss and publishes the
 * best streak to index 3. Any other string only plays the animations and reselects the miss clip.
 */
using UnityEngine;
using UnityEngine.UI;

public class SetScore : MonoBehaviour {

    public Image Score;
    public int aciert;
    public Animation anim;
    public Animation aciertos;
    public static bool Ingreso;
    Outline LineAciertos;
    int Perfect;
    int good;
    int perdido;

    AudioSource Audio;
    public AudioClip FallaGuitarra, FallaGuitarra1, FallaGuitarra2,Fallabateria1,Fallabateria2, FallaBateria,FallaGeneral;
    public Sprite perfecto, Good, Miss;
    public int rand;
    bool miss;
    public Text textac;
    public int maxAciertos;

    public AudioSource Bateria;
    public AudioSource Guitarra;

    // Use this for initialization

    void Start ()
    {
        Pistas();
        Audio = GetComponent<AudioSource>();
        miss = false;
        anim = Score.GetComponent<Animation>();
        Ingreso = false;
        LineAciertos = textac.GetComponent<Outline>();
    }
    /// <summary>
    /// Sets the default miss clip for each mode. Any other mode keeps the inspector value.
    /// </summary>
    void Pistas()
    {
        if(PlayerPref.Modo == "Bateria")
        {
            

            FallaGeneral = FallaBateria;

        }
        if (PlayerPref.Modo == "Guitarra")
        {
            FallaGeneral = FallaGuitarra;

        }
    }
	// Update is called once per frame
	void Update () {

        // A miss is folded in on the next frame. For example, a streak of 12 with a best of 8 sets
        // the best to 12, and both branches reset the streak to 0.
        if (miss)
        {
            if (aciert > maxAciertos)
            {
                maxAciertos = aciert;
                aciert = 0;
                miss = false;
            }
            else
            {
                aciert = 0;
                miss = false;
            }
        }
        else
        {
            // Each frame without a pending miss, index 3 gets the larger of the current streak and
            // the best streak.
            if(maxAciertos < aciert)
            {
                PlayerPref.Tipo_Acierto[3] = aciert;
            }
            else
            {
                PlayerPref.Tipo_Acierto[3] = maxAciertos;
            }
            
        }
	}

    public void AgregaDatos(string Datos)
    {
        // The integer Random.Range excludes its maximum, so rand is 0, 1 or 2. Every mode other
        // than "Guitarra" picks from the drum clips.
        rand = Random.Range(0, 3);
        aciertos.Play("NumScore");
        anim.Play("Score");
        if(PlayerPref.Modo == "Guitarra")
        {
            if (rand == 0)
            {
                FallaGeneral = FallaGuitarra;
            }
            if (rand == 1)
            {
                FallaGeneral = FallaGuitarra1;
            }
            if(rand == 2)
            {
                FallaGeneral = FallaGuitarra2;
            }
        }
        else
        {
            if (rand == 0)
            {
                FallaGeneral = FallaBateria;
            }
            if (rand == 1)
            {
                FallaGeneral = Fallabateria1;
            }
            if (rand == 2)
            {
                FallaGeneral = Fallabateria2;
            }
        }
        if (Datos == "Perfect")
        {
            // notascompletas counts every judged note, while notas_acertadas counts only hits.
            PlayerPref.notascompletas ++;
            PlayerPref.notas_acertadas++;
            LineAciertos.effectColor = Color.green;
            aciert++;
           
            Perfect++;
            textac.text = "" + aciert;
            Score.sprite = perfecto;
            PlayerPref.Tipo_Acierto[0]++;
            PlayerPref.Tipo_Acierto[4]++;
            switch(PlayerPref.Modo)
            {
                case "Bateria":
                    Bateria.volume = 1;
                    break;
                case "Guitarra":
                    Guitarra.volume = 1;
                    break;
            }
            

        }
        else if (Datos == "Good")
        {
            PlayerPref.notascompletas ++;
            PlayerPref.notas_acertadas++;
            LineAciertos.effectColor = Color.yellow;
            aciert++;
            
            good++;
            textac.text = "" + aciert;
            Score.sprite = Good;
            PlayerPref.Tipo_Acierto[1]++;
            PlayerPref.Tipo_Acierto[4]++;
            switch (PlayerPref.Modo)
            {
                case "Bateria":
                    Bateria.volume = 1;
                    break;
                case "Guitarra":
                    Guitarra.volume = 1;
                    break;
            }

        }
        else if (Datos == "Miss")
        {

            miss = true;
            perdido++;
            // Clearing the text hides the combo until the next hit.
            textac.text = "";
            Audio.PlayOneShot(FallaGeneral);
            Score.sprite = Miss;
            PlayerPref.notascompletas ++;
            PlayerPref.Tipo_Acierto[2]++;
            switch (PlayerPref.Modo)
            {
                case "Bateria":
                    // The instrument stays at 0.1 until the next Perfect or Good restores it to 1.
                    Bateria.volume = .1f;
                    break;
                case "Guitarra":
                    Guitarra.volume = .1f;
                    break;
            }

        }





    }
}
