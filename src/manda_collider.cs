/*
 * When any collider enters the trigger, gets the first Efect_Nota on this object or its children
 * and schedules Efex 0.1 seconds later.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class manda_collider : MonoBehaviour
{
    public Efect_Nota Efectos;
    void Efex()
    {
    }

    void OnTriggerEnter(Collider other)
    {
        Efectos = GetComponentInChildren<Efect_Nota>();
        Invoke("Efex", 0.1f);
    }
}
