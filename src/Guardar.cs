using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// A component with no behaviour; both lifecycle methods are empty.
/// </summary>
public class Guardar : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {

    }
}
