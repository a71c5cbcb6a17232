/*
 * Checks the rules that sit under the player's tasks: star bands, new-star counting, where scores
 * and stars are filed, song unlocks, first-run attempts, health colours, hold bonuses, video
 * retries and hit counts. Results sets the song, mode, difficulty and hit counts directly, boots
 * the song scene and shows the results panel at once. The other tests drive the game through
 * GameTest's navigation helpers, set a single field, and read what follows.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The rules, branches and error paths that the jobs rest on.</summary>
public class RuleTests : GameTest
{
    /// <summary>Opens a song's results panel at once, after hits of notes counted.</summary>
    static Manager_datos_Win Results(string mode, string song, int level, int hits, int notes = 100)
    {
        PlayerPref.Modo = mode;
        PlayerPref.cancion = song;
        PlayerPref.Dificultad = level;
        // Registers the scenes again so Engine.Boot can load the song scene without going through
        // the menus.
        Scenes.Register();
        // Every song scene has the same layout; songs past 5 have no scene of their own.
        Engine.Boot("cancion1");
        // Waits a frame so the scene's scripts start before the counts are set.
        Player.Wait(0.05f);
        PlayerPref.notas_acertadas = hits;
        PlayerPref.notascompletas = notes;
        // A set score, so the tests can find the exact cell where it is stored.
        Part<puntos>("Puntos").puntaje = 4321;
        Obj("Results").SetActive(true);
        // Waits a frame so the panel's code reads the counts it was given.
        Player.Wait(0.05f);
        return Part<Manager_datos_Win>("Results");
    }

    [Theory]
    [InlineData(49, 0)]
    [InlineData(50, 1)]
    [InlineData(60, 1)]
    [InlineData(61, 2)]
    [InlineData(98, 2)]
    [InlineData(99, 3)]
    public void StarBandsFollowTheHitPercentage(int percent, int stars)
    {
        // With 100 notes the hits equal the percentage. The bands are 0–49 for no stars, 50–60 for
        // one, 61–98 for two and 99 or more for three.
        var win = Results("Bateria", "cancion1", 0, percent);
        Assert.Equal(stars, win.t_estrellas);
        Assert.Equal(stars, PlayerPref.C_Estrellas_Bateria);
        Assert.Equal(stars, Enumerable.Range(1, 3).Count(k => Shown("Glow" + k)));
        // The difficulty text stays empty when no star is earned.
        Assert.Equal(stars > 0 ? "Easy" : "", Text("Difficulty"));
    }

    [Theory]
    [InlineData("Guitarra", 3, 1, new[] { 1, 0, 0 }, 61, 1)]
    [InlineData("Guitarra", 3, 1, new[] { 0, 0, 0 }, 61, 2)]
    [InlineData("Guitarra", 3, 1, new[] { 1, 1, 0 }, 99, 1)]
    [InlineData("Guitarra", 3, 1, new[] { 1, 0, 0 }, 99, 2)]
    [InlineData("Guitarra", 3, 1, new[] { 1, 1, 1 }, 99, 0)]
    [InlineData("Guitarra", 3, 1, new[] { 1, 0, 0 }, 50, 0)]
    [InlineData("Guitarra", 1, 1, new[] { 1, 0, 0 }, 99, 2)]
    [InlineData("Bateria", 6, 1, new[] { 1, 0, 0 }, 99, 2)]
    [InlineData("Guitarra", 6, 1, new[] { 1, 1, 0 }, 99, 1)]
    [InlineData("Bateria", 7, 2, new[] { 1, 0, 0 }, 99, 2)]
    [InlineData("Guitarra", 7, 0, new[] { 0, 0, 0 }, 50, 1)]
    [InlineData("Guitarra", 8, 0, new[] { 1, 0, 0 }, 61, 1)]
    [InlineData("Bateria", 9, 1, new[] { 0, 0, 0 }, 50, 1)]
    public void OnlyNewlyEarnedStarsAddToTheTotal(string mode, int song, int level, int[] row, int percent, int added)
    {
        bool drums = mode == "Bateria";
        var stars = drums ? PlayerPref.Estrellas_Canciones_bateria : PlayerPref.Estrellas_Canciones_guitarra;
        // Stars are stored one row per song and difficulty: r = (song−1)·3 + level. For example,
        // song 3 at level 1 is row 7.
        int r = (song - 1) * 3 + level;
        // Both totals start at 10, so only the change is checked.
        PlayerPref.C_Estrellas_Bateria = PlayerPref.C_Estrellas_Guitarra = 10;
        for (int k = 0; k < 3; k++) stars[r, k] = row[k];
        // A row holding a star was passed before.
        PlayerPref.ApruebaCancionG[song - 1, level] = row[0];
        // For example, with row {1,0,0} at 61%, two stars are earned and one was already held, so
        // the total rises by 1. With no stars held, the same run adds 2.
        Results(mode, "cancion" + song, level, percent);
        Assert.Equal(10 + added, drums ? PlayerPref.C_Estrellas_Bateria : PlayerPref.C_Estrellas_Guitarra);
        // Any result that earns a star leaves star 1 set in that row.
        Assert.Equal(1, stars[r, 0]);
    }

    [Theory]
    [InlineData("Bateria", 4, 2)]
    [InlineData("Guitarra", 4, 2)]
    [InlineData("Guitarra", 2, 0)]
    [InlineData("Bateria", 5, 1)]
    public void SongAndDifficultyPickTheRowAndColumn(string mode, int song, int level)
    {
        Results(mode, "cancion" + song, level, 50);
        bool drums = mode == "Bateria";
        var scores = drums ? PlayerPref.Score_Canciones_bateria : PlayerPref.Score_Canciones_guitarra;
        var stars = drums ? PlayerPref.Estrellas_Canciones_bateria : PlayerPref.Estrellas_Canciones_guitarra;
        // The score lands at [song−1, level], and no other score cell in either mode changes.
        Assert.Equal(4321, scores[song - 1, level]);
        Assert.Equal(4321, scores.Cast<int>().Sum());
        Assert.Equal(1, stars[(song - 1) * 3 + level, 0]);
        Assert.Equal(1, stars.Cast<int>().Sum());
        var other = drums ? PlayerPref.Score_Canciones_guitarra : PlayerPref.Score_Canciones_bateria;
        Assert.Equal(0, other.Cast<int>().Sum());
        // The song name comes from the song number through this list; index 0 is not used.
        Assert.Equal(new[] { "", "Joy", "Beyond", "My Heart", "You're never alone", "Flying" }[song], Text("SongName"));
    }

    [Fact]
    public void SongsUnlockAtSixNineAndTwelveStarsOfTheirMode()
    {
        ToSongs("Drums");
        foreach (var (stars, open) in new[] { (5, 0), (6, 1), (9, 2), (12, 3) })
        {
            PlayerPref.C_Estrellas_Bateria = stars;
            // Waits for the song list to redraw after the star total changes.
            Player.Wait(0.02f);
            for (int song = 3; song <= 5; song++)
            {
                // Songs 3, 4 and 5 open at 6, 9 and 12 stars. Each lock icon shows exactly while
                // its song is closed.
                Assert.Equal(song - 3 < open, Pressable("Cancion" + song));
                Assert.Equal(song - 3 >= open, Shown("Lock" + song));
            }
        }
        Do("tap Back", "tap Guitar");
        // Guitar unlocks use the guitar total, so 9 guitar stars open song 4 but not song 5.
        PlayerPref.C_Estrellas_Guitarra = 9;
        Player.Wait(0.02f);
        Assert.True(Pressable("Cancion4"));
        Assert.False(Pressable("Cancion5"));
    }

    [Theory]
    [InlineData(false, 1, 4)]
    [InlineData(true, 0, 0)]
    public void OnlyTheFirstRunGrantsFourAttempts(bool ranBefore, int saved, int attempts)
    {
        // Without "Entrada", the saved 1 is replaced by 4 attempts. With it, the saved 0 stays.
        if (ranBefore) Seed(("Entrada", 1), ("Intent", saved));
        else Seed(("Intent", saved));
        Player.Boot();
        Do("wait 0.1");
        Assert.Equal(attempts, PlayerPref.Intentos);
        // Play saves "Entrada" as 1 and the attempt count, so the next start is not a first run.
        Do("tap Play");
        Assert.Equal(1, PlayerPrefs.GetInt("Entrada"));
        Assert.Equal(attempts, PlayerPrefs.GetInt("Intent"));
    }

    [Fact]
    public void HealthBarColourFollowsItsBands()
    {
        StartSong();
        Do("wait 4.45");
        var bar = Part<Getscore>("BarraScore");
        // The unpressed notes leave health at 20, which shows red.
        Assert.Equal(20, bar.score);
        Assert.Equal(Color.red, Part<Image>("HealthFill").color);
        HitChart(3, 1, 4.45f);
        Assert.Equal(Color.red, Part<Image>("HealthFill").color);
        // Each new value is followed by a hit or a wait, so the colour is read after the game next
        // touches the bar.
        bar.score = 70;
        HitChart(4, 1, 4.5f);
        Assert.Equal(Color.green, Part<Image>("HealthFill").color);
        bar.score = 40;
        HitChart(5, 1, 5f);
        Assert.Equal(Color.yellow, Part<Image>("HealthFill").color);
        bar.score = 35;
        Do("wait 0.95");
        // A miss costs 10 health (35 → 25), which is red again.
        Assert.Equal(25, bar.score);
        Assert.Equal(Color.red, Part<Image>("HealthFill").color);
    }

    [Theory]
    [InlineData(false, 5)]
    [InlineData(true, 15)]
    public void HoldBonusFollowsFire(bool fire, int perFrame)
    {
        StartSong("Guitar", 1, "Facil");
        Do("wait 0.05");
        // A fill of 0.995 is topped up by the first hit, so fire can be turned on. A fill of 0
        // keeps fire off.
        Part<Getscore>("BarraScore").FillButon.fillAmount = fire ? 0.995f : 0;
        HitChart(0, 8, 0.05f);
        if (fire) Do("wait 0.05", "tap Fire");
        // Without fire, the extra 0.05 seconds are not spent on a tap, so the wait skips them only
        // when fire is on.
        Do($"wait {Scenes.LongNoteTime - Scenes.Chart[7].time - (fire ? 0.05f : 0)}", "down Naroja", "wait 0.1");
        int before = Score;
        Do("wait 0.1");
        // 0.1 seconds spans six frames here, so the bonus is 6 × 5 without fire and 6 × 15 with
        // it.
        Assert.Equal(6 * perFrame, Score - before);
    }

    [Fact]
    public void VideoChecksRetryThenErrorThenTwoReconnectsThenOneGift()
    {
        // With no ad to fill, the video offer must fall back to its error path.
        Environment.SetEnvironmentVariable("ADS_NO_FILL", "1");
        ChooseSong();
        PlayerPref.Intentos = 0;
        Do("tap Play");
        Assert.Equal("Please Wait...", Text("WatchText"));
        Assert.False(Pressable("Watch"));
        // The offer waits between 6.5 and 8.5 seconds before it shows the error panel.
        Do("wait 6.5");
        Assert.True(Shown("PanelWatch"));
        Assert.False(Shown("PanelError"));
        Do("wait 2");
        Assert.True(Shown("PanelError"));
        Assert.False(Shown("PanelWatch"));
        for (int reconnect = 0; reconnect < 2; reconnect++)
        {
            Do("tap Reconnect");
            Assert.True(Shown("PanelWatch"));
            Do("wait 8.5");
            Assert.True(Shown("PanelError"));
            // The first two reconnects each try again and end in the error panel, with no attempt
            // granted.
            Assert.Equal(0, PlayerPref.Intentos);
        }
        Do("tap Reconnect");
        Assert.True(Shown("PanelGift"));
        Assert.False(Shown("PanelError"));
        // The third reconnect gives one attempt and saves it.
        Assert.Equal(1, PlayerPref.Intentos);
        Assert.Equal(1, PlayerPrefs.GetInt("Intent"));
        PlayerPref.Intentos = 0;
        // The gift is given once: a later reconnect grants nothing.
        Do("tap CloseGift", "tap Play", "tap Reconnect");
        Assert.False(Shown("PanelGift"));
        Assert.Equal(0, PlayerPref.Intentos);
    }

    [Fact]
    public void StarsCountOnlyTheNotesOfTheSongJustPlayed()
    {
        StartSong();
        // Loses the song, retries and starts again. The hit counts of the lost run must not count
        // toward the next one.
        Do("wait 9", "wait 0.1", "tap Retry", "wait 6");
        Assert.True(Player.Tap("Continue"));
        HitChart();
        Do("wait 15.2");
        // All eight notes hit in the second run give three stars, so the misses of the lost run
        // were not counted.
        Assert.Equal(3, Part<Manager_datos_Win>("Results").t_estrellas);
    }
}
