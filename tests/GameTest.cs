/*
 * Supplies what every game test shares: a private preferences file, a reset of the game's static
 * state, and helpers that drive and inspect the running game. The constructor points the
 * preferences at a fresh temp file and calls FreshStatics; Dispose deletes that file. Seed writes
 * saved values before Player.Boot reads them. The navigation helpers build on each other: ToMenu,
 * ToSongs, ChooseSong, StartSong, then HitChart and WinSong. Tests run one at a time because they
 * share static fields and Engine's object and line lists.
 */
using System;
using System.IO;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from its own empty preferences file and the game's statics as a fresh run has
/// them, then plays the game through the start's layouts and player commands.
/// </summary>
public abstract class GameTest : IDisposable
{
    /// <summary>
    /// A new GUID per test instance means no test reads progress that another test saved.
    /// </summary>
    protected readonly string prefs = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N") + ".prefs");

    protected GameTest()
    {
        PlayerPrefs.FilePath = prefs;
        // Setting the variable to null removes it, so a no-fill run set by one test does not reach
        // the next.
        Environment.SetEnvironmentVariable("ADS_NO_FILL", null);
        FreshStatics();
    }

    public void Dispose() { File.Delete(prefs); }

    /// <summary>
    /// Statics outlive a test instance, so each field is reset here. The arrays are rebuilt at
    /// their full sizes: 10×3 per song and difficulty, and 30×3 per song, difficulty and star.
    /// ProgressIsWrittenOnQuitAndReadOnTheNextStart also calls this mid-test to act as a new run.
    /// </summary>
    protected static void FreshStatics()
    {
        PlayerPref.Modo = PlayerPref.cancion = null;
        PlayerPref.Dificultad = PlayerPref.Intentos = PlayerPref.entrada = 0;
        PlayerPref.C_Estrellas_Bateria = PlayerPref.C_Estrellas_Guitarra = 0;
        PlayerPref.notas_acertadas = PlayerPref.notascompletas = 0;
        PlayerPref.Playcancion = false;
        PlayerPref.Tipo_Acierto = new int[5];
        PlayerPref.ApruebaCancionG = new int[10, 3];
        PlayerPref.Estrellas_Canciones_bateria = new int[30, 3];
        PlayerPref.Estrellas_Canciones_guitarra = new int[30, 3];
        PlayerPref.Score_Canciones_bateria = new int[10, 3];
        PlayerPref.Score_Canciones_guitarra = new int[10, 3];
        Seleccion_Cancion.Seleccionocancion = false;
        SistemaPause._Pause = SistemaPause.Pause = false;
        Conteo.bp = Cambio_Escena.carga = puntos.SubirPuntos_ban = false;
        colision.Alto_Bajo = Intentos.intent = 0;
        // Sets Instance through reflection, so each test gets a new ad object instead of one an
        // earlier test used.
        typeof(RewardBasedVideoAd).GetProperty("Instance").SetValue(null, new RewardBasedVideoAd());
    }

    /// <summary>
    /// Replaces the whole file with one "key=value" line per pair. It must run before Player.Boot
    /// for the boot to read the values.
    /// </summary>
    protected void Seed(params (string key, int value)[] values)
    {
        File.WriteAllLines(prefs, values.Select(v => v.key + "=" + v.value));
    }

    protected static void Do(params string[] commands)
    {
        foreach (var c in commands) Player.Command(c);
    }

    /// <summary>
    /// Returns the first object with that name, or null. Shown treats a missing object as hidden,
    /// but Text and Part throw on a missing name.
    /// </summary>
    protected static GameObject Obj(string name) { return Engine.Objects.FirstOrDefault(o => o.name == name); }
    protected static bool Shown(string name) { return Obj(name)?.activeInHierarchy == true; }
    protected static string Text(string name) { return Obj(name).GetComponent<Text>().text; }
    protected static T Part<T>(string name) { return Obj(name).GetComponent<T>(); }
    protected static bool Pressable(string name) { return Part<Button>(name).interactable; }
    protected static bool Said(string line) { return Engine.Lines.Contains(line); }
    protected static int Score { get { return Part<puntos>("Puntos").puntaje; } }

    /// <summary>
    /// The title's Play leads to the song menu after 4 seconds, as TitleScreenButtons shows.
    /// </summary>
    protected static void ToMenu() { Player.Boot(); Do("wait 0.1", "tap Play", "wait 4"); }

    protected static void ToSongs(string mode) { ToMenu(); Do("tap " + mode, "wait 0.1"); }

    protected static void ChooseSong(string mode = "Drums", int song = 1, string level = "Facil")
    {
        ToSongs(mode);
        Do("tap Cancion" + song, "tap Next", "tap " + level);
    }

    /// <summary>Plays up to the song scene: the chart's times count from here.</summary>
    protected static void StartSong(string mode = "Drums", int song = 1, string level = "Facil")
    {
        ChooseSong(mode, song, level);
        Do("tap Play", "wait 8");
        // Continue can only be tapped once loading is done, so this fails if the 8-second wait was
        // too short.
        Assert.True(Player.Tap("Continue"));
    }

    /// <summary>
    /// The index matches the lane number in each Scenes.Chart entry.
    /// </summary>
    static readonly string[] Pads = { "Naroja", "Naverde", "Nazul", "Namarilla" };

    /// <summary>Hits chart notes first to last on their frame, from the song's start.</summary>
    protected static void HitChart(int first = 0, int count = 8, float now = 0)
    {
        // `now` holds the seconds since the song started. Each wait is only the gap from there to
        // the next note. For example, HitChart(1, 1, 3.1f) waits Chart[1].time − 3.1 before
        // pressing.
        for (int i = first; i < first + count; i++)
        {
            var (time, lane) = Scenes.Chart[i];
            Player.Wait(time - now);
            now = time;
            Do("down " + Pads[lane], "up " + Pads[lane]);
        }
    }

    protected static void WinSong(string mode = "Drums", int song = 1, string level = "Facil")
    {
        StartSong(mode, song, level);
        HitChart();
        // Waits one second past the end, measured from the last of the eight notes that HitChart
        // pressed.
        Player.Wait(Scenes.EndTime - Scenes.Chart[7].time + 1);
    }
}
