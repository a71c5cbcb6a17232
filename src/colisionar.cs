/*
 * On each frame that col is false, clears ColisionP on the linked Toque component.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class colisionar : MonoBehaviour
{
    public Toque toque;
    public bool col;

    void Update()
    {
        if (!col)
        {
            toque.ColisionP = false;
        }
    }
}
