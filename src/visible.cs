/*
 * When a collider tagged Activar enters the trigger, enables the first SpriteRenderer on this
 * object or its children, which Start looks up.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class visible : MonoBehaviour
{
    public SpriteRenderer Tarola;
    void Start()
    {
        Tarola = GetComponentInChildren<SpriteRenderer>();
    }

    void OnTriggerEnter(Collider obj)
    {

        if (obj.transform.tag == "Activar")
        {

            Tarola.enabled = true;
        }
    }

}
