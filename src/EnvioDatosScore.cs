/*
 * Copies the score from a puntos component on the same GameObject into one cell of a shared score
 * table on PlayerPref. The mode, song and difficulty stored on PlayerPref choose the cell. Start
 * fetches the component first, and EnvioDatos later reads PlayerPref.Modo, PlayerPref.cancion and
 * PlayerPref.Dificultad to pick the table and the cell. Drum mode writes Score_Canciones_bateria
 * and guitar mode writes Score_Canciones_guitarra. In both tables the row is the song number minus
 * one and the column is the difficulty. Any combination the code does not list leaves both tables
 * untouched.
 */
using UnityEngine;
public class EnvioDatosScore : MonoBehaviour {

    /// <summary>
    /// Public, so it shows in the Inspector, but Start overwrites any value set there with the
    /// component found on this GameObject.
    /// </summary>
    public puntos Puntaje;
    /// <summary>
    /// Unity calls Start once, before the first frame update of an enabled script. EnvioDatos needs
    /// to run after that, or Puntaje may still hold the Inspector value.
    /// </summary>
    private void Start()
    {
        // GetComponent searches only this GameObject. If it has no puntos, Puntaje becomes null,
        // and EnvioDatos throws NullReferenceException as soon as a mode, song and difficulty
        // match.
        Puntaje = GetComponent<puntos>();
        
    }
    /// <summary>
    /// Stores the current score in the cell for the active mode, song and difficulty. It replaces
    /// whatever was stored there without comparing values, so a lower score overwrites a higher
    /// one. Both tables must be at least 10 by 3, because indices reach [9, 2]. Example: Modo
    /// "Guitarra", cancion "cancion4" and Dificultad 2 write Puntaje.puntaje into
    /// Score_Canciones_guitarra[3, 2].
    /// </summary>
    private  void EnvioDatos()
    {
        // The string switch matches exactly and is case-sensitive. Any Modo other than "Bateria"
        // or "Guitarra", including null, selects no case and nothing is written.
        switch (PlayerPref.Modo)
        {
            // Drum mode: every write in this section goes to Score_Canciones_bateria.
            case ("Bateria"):
                {
                    // The song checks are separate ifs rather than else-ifs, but each compares the
                    // whole string for equality. So "cancion1" never matches "cancion10", and at
                    // most one block runs.
                    if (PlayerPref.cancion == "cancion1")
                    {
                        // Dificultad selects the column, with 0, 1 and 2 mapping to columns 0, 1
                        // and 2. Any other value, such as 3 or -1, writes nothing for this song.
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[0, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[0, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[0, 2] = Puntaje.puntaje;
                    }
                    // Row 1 holds "cancion2". Each later song block moves down one row in the same
                    // way.
                    if (PlayerPref.cancion == "cancion2")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[1, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[1, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[1, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion3")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[2, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[2, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[2, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion4")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[3, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[3, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[3, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion5")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[4, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[4, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[4, 2] = Puntaje.puntaje;
                    }
                    // Example: "cancion6" at Dificultad 1 writes Score_Canciones_bateria[5, 1].
                    if (PlayerPref.cancion == "cancion6")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[5, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[5, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[5, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion7")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[6, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[6, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[6, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion8")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[7, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[7, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[7, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion9")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[8, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[8, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[8, 2] = Puntaje.puntaje;
                    }
                    // "cancion10" maps to row 9, the last row this method writes.
                    if (PlayerPref.cancion == "cancion10")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_bateria[9, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_bateria[9, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_bateria[9, 2] = Puntaje.puntaje;
                    }
                    // C# requires every non-empty case section to end in a jump such as this
                    // break. Control therefore cannot fall through into the guitar case.
                    break;
                }
            // Uses the same song-to-row and difficulty-to-column layout as the drum case, but
            // writes to the guitar table.
            case ("Guitarra"):
                {
                    if (PlayerPref.cancion == "cancion1")
                    {
                        // Unlike the other song blocks, this one braces its first two branches so
                        // that each can also log.
                        if (PlayerPref.Dificultad == 0)
                        {
                            PlayerPref.Score_Canciones_guitarra[0, 0] = Puntaje.puntaje;
                            // Only song 1 at difficulties 0 and 1 logs to the console. Every other
                            // guitar write, and every drum write, is silent.
                            Debug.Log("cancion 1 dificultard 1");
                        }
                        else if (PlayerPref.Dificultad == 1)
                        {
                            PlayerPref.Score_Canciones_guitarra[0, 1] = Puntaje.puntaje;
                            Debug.Log("cancion 1 dificultard 2");
                        }
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[0, 2] = Puntaje.puntaje;

                    }
                    if (PlayerPref.cancion == "cancion2")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_guitarra[1, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_guitarra[1, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[1, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion3")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_guitarra[2, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_guitarra[2, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[2, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion4")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_guitarra[3, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_guitarra[3, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[3, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion5")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_guitarra[4, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_guitarra[4, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[4, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion6")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_guitarra[5, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_guitarra[5, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[5, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion7")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_guitarra[6, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_guitarra[6, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[6, 2] = Puntaje.puntaje;
                    }
                    if (PlayerPref.cancion == "cancion8")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_guitarra[7, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_guitarra[7, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[7, 2] = Puntaje.puntaje;
                    }
                    // Example: "cancion9" at Dificultad 0 writes Score_Canciones_guitarra[8, 0].
                    if (PlayerPref.cancion == "cancion9")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_guitarra[8, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_guitarra[8, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[8, 2] = Puntaje.puntaje;
                    }
                    // The last guitar row, row 9, matching the drum table's final block.
                    if (PlayerPref.cancion == "cancion10")
                    {
                        if (PlayerPref.Dificultad == 0)
                            PlayerPref.Score_Canciones_guitarra[9, 0] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 1)
                            PlayerPref.Score_Canciones_guitarra[9, 1] = Puntaje.puntaje;
                        else if (PlayerPref.Dificultad == 2)
                            PlayerPref.Score_Canciones_guitarra[9, 2] = Puntaje.puntaje;
                    }
                    // The switch has no default section, so no mode other than these two has any
                    // effect.
                    break;
                }
        }
    }


}
