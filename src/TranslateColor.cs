/*
 * Changes the light's color at random: Update counts timer down, and when it reaches zero draws a
 * new index and restarts the timer at 0.8 seconds.
 */
using UnityEngine;
using UnityEngine.Analytics;

public class TranslateColor : MonoBehaviour
{
    public Light Luz;
    public float timer;
    public bool active;
    public int random;

    void Start()
    {
        Luz.color = Color.blue;
        active = false;
    }
    void Update()
    {
        if (timer > 0)
        {
            timer -= Time.deltaTime;
        }
        if (timer <= 0)
        {
            timer = 0.8f;
            // The integer Random.Range excludes its upper bound, so values are 0 to 5. A 5 matches
            // no case, and the light keeps its previous color for that interval.
            random = Random.Range(0, 6);
        }
        switch (random)
        {
            case 0:
                Luz.color = Color.blue;
                break;
            case 1:
                Luz.color = Color.red;
                break;
            case 2:
                Luz.color = Color.cyan;
                break;
            case 3:
                Luz.color = Color.yellow;
                break;
            case 4:
                Luz.color = Color.green;
                break;
        }
    }
}
