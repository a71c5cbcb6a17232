/*
 * Attaches to an object but does nothing: Start and Update are empty.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class Selector_Nivel : MonoBehaviour
{

    void Start()
    {

    }
    void Update()
    {

    }

}
