/*
 * Tracks touch state for one lane button. OnTouchDown sets toco when colision reports a note in
 * range through ColisionP. On the first press only, it calls coli.Lanzador to judge and plays the
 * press animation. OnTouchUp and OnTouchExit clear toco and play the release animation, and exit
 * also clears cl, the long-note flag set by Nota_larga.
 */
using UnityEngine;

public class Toque : MonoBehaviour {


    public bool toco;
    public GameObject Particulas;
    public RaycastHit Hit;
    public GameObject Lanzador;
    public bool bandera;
    public colision coli;
    public bool cl;
    public bool ColisionP;
    public Animation anim;
    // Use this for initialization
    void Start () {
        bandera = false;
        anim = GetComponent<Animation>();
        toco = false;
    }
	
	// Update is called once per frame
	void Update () {

        
    }



    public void OnTouchDown()
    {
        // toco is set before coli.Lanzador runs, so the judgement sees the press.
        if (ColisionP)
        {
            toco = true;

        }
        // bandera makes a held press judge only once until it is released.
        if (!bandera)
        {
            bandera = true;
            coli.Lanzador();
            anim.Play("ReboteDown");
        }
    }


    public void OnTouchUp()
    {
       toco = false;
        if (bandera)
        {
            
            bandera = false;
            anim.Play("ReboteUp");
        }
    }
    public void OnTouchExit()
    {
        toco = false;
        if (bandera)
        {

            bandera = false;
            anim.Play("ReboteUp");
            cl = false;
        }

    }
    private void cancelar()
    {
       

    }

   





}
