/*
 * Plays the game the way a player would, one behaviour per test. Each test taps through the title,
 * the song menu, the loading screen, the song, and the win or lose screens. It then checks what
 * shows, what plays, which scene is loaded, and the values in PlayerPref and the preferences file.
 * Every test relies on the fresh state that GameTest gives it, and on the timing of the scenes'
 * layout.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Cameras;
using UnityStandardAssets.Utility;
using Xunit;

/// <summary>One test for each thing the player does, through the game's scripts as the start lays them out.</summary>
public class JobTests : GameTest
{
    [Fact]
    public void IntroPlaysTheMovieThenOpensTheTitle()
    {
        // With no preferences seeded, this boot is a first run.
        Player.Boot();
        Do("wait 0.05");
        Assert.True(Said("movie plays Lord.mp4"));
        Assert.Equal("PreCarga", Engine.SceneName);
    }

    [Fact]
    public void SavedProgressIsReadThroughTheKeyArrays()
    {
        // The key suffixes are flat indexes into the arrays: n goes to row n / 3 and column n % 3.
        // So "ecang4" and "scoreb4" both land at [1,1], and "BanderasG1" lands at [0,1].
        Seed(("Entrada", 1), ("Intent", 2), ("cesb", 5), ("ces", 7), ("ecang4", 1), ("scoreb4", 700), ("BanderasG1", 1));
        Player.Boot();
        Do("wait 0.1");
        Assert.Equal(2, PlayerPref.Intentos);
        Assert.Equal(5, PlayerPref.C_Estrellas_Bateria);
        Assert.Equal(7, PlayerPref.C_Estrellas_Guitarra);
        Assert.Equal(1, PlayerPref.Estrellas_Canciones_guitarra[1, 1]);
        Assert.Equal(700, PlayerPref.Score_Canciones_bateria[1, 1]);
        Assert.Equal(1, PlayerPref.ApruebaCancionG[0, 1]);
        // The first and last cells of ApruebaCancionG were not seeded, so they must read zero.
        Assert.Equal(0, PlayerPref.ApruebaCancionG[0, 0] + PlayerPref.ApruebaCancionG[9, 2]);
        // The title's PlayerPref object carries the menu music.
        var music = Part<AudioSource>("PlayerPref");
        Assert.True(music.isPlaying);
        Assert.Equal("menu music", music.clip.name);
    }

    [Fact]
    public void TitleScreenButtons()
    {
        Player.Boot();
        Do("wait 0.1", "tap Credits");
        Assert.True(Shown("Creditos"));
        Assert.False(Shown("Botones"));
        Do("tap CreditsBack", "tap Facebook", "tap Games");
        Assert.False(Shown("Creditos"));
        Assert.True(Said("browser opens https://www.facebook.com/"));
        Assert.True(Said("browser opens https://play.google.com/store/apps"));
        // Two seconds after Play, the button group is already hidden, but the scene only changes
        // at 4 seconds.
        Do("tap Play", "wait 2");
        Assert.False(Shown("Botones"));
        Do("wait 2");
        Assert.Equal("MenuSeleccionCancion", Engine.SceneName);
        // Boots again so Exit is tapped on a new title screen.
        Player.Boot();
        Do("wait 0.1", "tap Exit");
        Assert.True(Engine.HasQuit);
    }

    [Fact]
    public void ModeChoiceShowsTheSongList()
    {
        // Choosing a mode sets PlayerPref.Modo, swaps the mode list for the song list, and sets
        // the mode picture.
        ToMenu();
        Do("tap Drums", "wait 0.1");
        Assert.Equal("Bateria", PlayerPref.Modo);
        Assert.True(Shown("canciones"));
        Assert.False(Shown("Modos"));
        Assert.Equal("drums picture", Part<Image>("ModeImage").sprite.name);
        Do("tap Back");
        Assert.True(Shown("Modos"));
        Assert.False(Shown("canciones"));
        Do("tap Guitar", "wait 0.1");
        Assert.Equal("guitar picture", Part<Image>("ModeImage").sprite.name);
    }

    [Fact]
    public void SongListShowsSavedScoresAndStars()
    {
        // Only drum progress is seeded: "scoreb3" is the easy score of song 2 ([1,0]), and
        // "ecanb0" to "ecanb2" are the three easy stars of song 1 (row 0).
        Seed(("Entrada", 1), ("Intent", 4), ("cesb", 3), ("ecanb0", 1), ("ecanb1", 1), ("ecanb2", 1), ("scoreb3", 1234));
        ToSongs("Guitar");
        // The star total shown belongs to the chosen mode, so Guitar shows 0 while 3 drum stars
        // are saved.
        Assert.Equal("0", Text("StarTotal"));
        Do("tap Back", "wait 0.5", "tap Drums", "wait 0.1");
        Assert.Equal("1234", Text("Song2 Easy score"));
        Assert.Equal("0", Text("Song1 Easy score"));
        // An earned star is white; an unearned one is grey.
        Assert.Equal(Color.white, Part<Image>("Song1 Easy star3").color);
        Assert.Equal(Color.grey, Part<Image>("Song1 Medium star1").color);
        Assert.Equal("3", Text("StarTotal"));
    }

    [Fact]
    public void TappingASongHighlightsAndPreviewsIt()
    {
        ToSongs("Drums");
        // Next stays disabled until a song is picked.
        Assert.False(Pressable("Next"));
        Do("tap Cancion2");
        Assert.Equal(Color.green, Part<Image>("Cancion2").color);
        Assert.Equal(Color.white, Part<Image>("Cancion1").color);
        Assert.Equal("preview 2", Part<AudioSource>("Preview").clip.name);
        Assert.True(Part<AudioSource>("Preview").isPlaying);
        Assert.True(Pressable("Next"));
        // Song 3 is locked at zero stars (the lock needs 6, see
        // SongsUnlockAtSixNineAndTwelveStarsOfTheirMode). The tap fails and the chosen song stays
        // "cancion2".
        Assert.False(Player.Tap("Cancion3"));
        Assert.Equal("cancion2", PlayerPref.cancion);
    }

    [Fact]
    public void DifficultyPanelAndChoice()
    {
        ToSongs("Guitar");
        Do("tap Cancion1", "tap Next");
        // Next slides the song list out with a curtain animation and slides the difficulty panel
        // in.
        Assert.Equal("Cortina_Derecha", Part<Animation>("canciones").playing);
        Assert.Equal("Entrada_dificultades", Part<Animation>("Dificultades").playing);
        Do("tap DifBack");
        Assert.Equal("Salida_dificultades", Part<Animation>("Dificultades").playing);
        // Play waits for a difficulty. Picking a new one turns the previous one white again.
        Assert.False(Pressable("Play"));
        Do("tap Medio");
        Assert.Equal(1, PlayerPref.Dificultad);
        Assert.Equal(Color.green, Part<Image>("Medio").color);
        Assert.True(Pressable("Play"));
        Do("tap Dificil");
        Assert.Equal(2, PlayerPref.Dificultad);
        Assert.Equal(Color.white, Part<Image>("Medio").color);
        Assert.Equal(Color.green, Part<Image>("Dificil").color);
    }

    [Fact]
    public void PlaySpendsAnAttemptOrOpensTheWatchPanel()
    {
        ChooseSong();
        Do("tap Play");
        // The first run grants 4 attempts, so Play leaves 3, both in memory and in the "Intent"
        // key.
        Assert.Equal(3, PlayerPref.Intentos);
        Assert.Equal(3, PlayerPrefs.GetInt("Intent"));
        // Play is disabled after the first tap, so a second tap cannot spend another attempt.
        Assert.False(Pressable("Play"));
        Do("wait 4");
        Assert.False(Shown("canciones"));
        Assert.True(Shown("Loading"));

        ChooseSong();
        // With no attempts left, Play opens the video offer instead of loading, and spends
        // nothing.
        PlayerPref.Intentos = 0;
        Do("tap Play", "wait 0.1");
        Assert.True(Shown("PanelWatch"));
        Assert.Equal(0, PlayerPref.Intentos);
        Assert.False(Shown("Loading"));
    }

    [Fact]
    public void LoadingScreenHoldsTheSongUntilContinue()
    {
        ChooseSong();
        Do("tap Play", "wait 4.5");
        // Loading reaches 100% within 4.5 seconds and enables Continue.
        Assert.Equal("100%", Text("Percent"));
        Assert.True(Pressable("Continue"));
        Assert.Equal("drums background", Part<Image>("LoadingBar").sprite.name);
        Do("wait 4");
        Assert.Equal("Press To Continue", Text("Status"));
        // The song scene does not open by itself, even 8.5 seconds after Play.
        Assert.Equal("MenuSeleccionCancion", Engine.SceneName);
        Do("tap Continue", "wait 0.1");
        Assert.Equal("cancion1", Engine.SceneName);
    }

    [Fact]
    public void CountdownStartsNotesThenTracks()
    {
        StartSong("Guitar", 1, "Dificil");
        Do("wait 1.5");
        Assert.True(Shown("Count3"));
        // Only the note set for the chosen mode and difficulty is shown.
        Assert.True(Shown("GuitarHard"));
        Assert.False(Shown("GuitarEasy"));
        Assert.False(Shown("DrumsHard"));
        // The notes stand still during the first count and move toward the player at NoteSpeed
        // from the second count on.
        Assert.Equal(0, Part<Rigidbody>("GuitarHard").velocity.z);
        Do("wait 1");
        Assert.True(Shown("Count2"));
        Assert.Equal(-Scenes.NoteSpeed, Part<Rigidbody>("GuitarHard").velocity.z);
        // The audio tracks start later than the notes, between 2.5 and 4.2 seconds after the song
        // opens.
        Assert.False(Part<AudioSource>("GuitarTrack").isPlaying);
        Do("wait 1.7");
        Assert.True(Part<AudioSource>("GuitarTrack").isPlaying);
        Assert.True(Part<AudioSource>("Music").isPlaying);
        Assert.True(Shown("PauseButton"));
        Assert.False(Shown("Count1"));
    }

    [Fact]
    public void LanePressGradesTheNoteInItsZone()
    {
        StartSong();
        // The first note is hit on its exact time, so it grades Perfect (Tipo_Acierto[0]), scores
        // 100 and raises health to 51.
        HitChart(0, 1);
        Assert.Equal(100, Score);
        Assert.Equal(1, PlayerPref.Tipo_Acierto[0]);
        Assert.Equal("1", Text("Streak"));
        Assert.Equal("Perfect", Part<Image>("Grade").sprite.name);
        Assert.Equal(51, Part<Getscore>("BarraScore").score);
        // A press on the next note 0.4667 seconds later grades in the second zone
        // (Tipo_Acierto[1]). It gives 50 points and half a health point.
        Do("wait 0.4667", "down Naverde", "up Naverde");
        Assert.Equal(150, Score);
        Assert.Equal(1, PlayerPref.Tipo_Acierto[1]);
        Assert.Equal(51.5f, Part<Getscore>("BarraScore").score);
        // A press with no note in its zone adds no score.
        Do("down Nazul", "up Nazul");
        Assert.Equal(150, Score);
        Assert.Equal(2, PlayerPref.Tipo_Acierto[4]);
    }

    [Fact]
    public void MissedNotesCostHealthUntilTheSongIsLost()
    {
        StartSong();
        HitChart(0, 1);
        // The second note passes unpressed. That counts a miss, plays a miss sound, drops the drum
        // track to 0.1 volume, clears the streak and costs health (51 → 41).
        Do("wait 1");
        Assert.Equal(1, PlayerPref.Tipo_Acierto[2]);
        Assert.StartsWith("drum miss", Part<AudioSource>("Datos_Score").lastOneShot.name);
        Assert.Equal(0.1f, Part<AudioSource>("DrumTrack").volume);
        Assert.Equal("", Text("Streak"));
        Assert.Equal(1, PlayerPref.Tipo_Acierto[3]);
        Assert.Equal(41, Part<Getscore>("BarraScore").score);
        // More misses empty the health bar. An interstitial ad shows and the lose scene loads.
        Do("wait 5");
        Assert.True(Said("ad: interstitial shown"));
        Assert.Equal("Perdedor", Engine.SceneName);
    }

    [Fact]
    public void HoldingALongNoteAddsPointsAndLightsItsLane()
    {
        // Guitar song 2 has a long note at Scenes.LongNoteTime, after the eight chart notes.
        StartSong("Guitar", 2, "Facil");
        HitChart();
        Do($"wait {Scenes.LongNoteTime - Scenes.Chart[7].time}", "down Naroja", "wait 0.3");
        int held = Score;
        // The eight Perfect hits give 800, so anything above 900 comes from holding the note.
        Assert.True(held > 900);
        Assert.True(Shown("Flame0"));
        Do("wait 0.2");
        Assert.True(Score > held);
        // Releasing the note puts out the lane's flame and stops the hold points.
        Do("up Naroja", "wait 0.1");
        Assert.False(Shown("Flame0"));
        held = Score;
        Do("wait 0.3");
        Assert.Equal(held, Score);
    }

    [Fact]
    public void FullFireMeterPowersUpThenCoolsDown()
    {
        StartSong();
        Do("wait 0.05");
        // The fill is set just under full, so one Perfect hit fills it.
        Part<Getscore>("BarraScore").FillButon.fillAmount = 0.995f;
        HitChart(0, 1, 0.05f);
        // The Fire button turns on one update after the hit that fills the meter, not in the same
        // one.
        Assert.False(Pressable("Fire"));
        Do("wait 0.05");
        Assert.True(Pressable("Fire"));
        Assert.True(Shown("FireHint"));
        Do("tap Fire", "wait 0.05");
        Assert.True(Part<ParticleSystem>("FireLeft").isPlaying);
        Assert.True(Shown("Flames"));
        Assert.Contains(Engine.Objects, o => o.name == "notas" && o.activeInHierarchy && o.GetComponent<ParticleSystem>().isPlaying);
        HitChart(1, 1, 3.1f);
        // With fire on, a Perfect is worth 300 instead of 100.
        Assert.Equal(100 + 300, Score);
        Do("wait 0.4667", "down Nazul", "up Nazul");
        // With fire on, a second-zone hit is worth 200 instead of 50.
        Assert.Equal(400 + 200, Score);
        var bar = Part<Getscore>("BarraScore");
        Assert.True(bar.FillButon.fillAmount < 1);
        // A nearly empty meter ends the power-up and disables Fire.
        bar.FillButon.fillAmount = 0.0005f;
        Do("wait 0.05");
        Assert.False(bar.FuActivados);
        Assert.False(Pressable("Fire"));
        bar.FillButon.fillAmount = 1;
        // Even with a full meter, Fire stays off for more than 14 seconds after the power-up ends.
        // It is back by 15.1 seconds.
        Do("wait 14");
        Assert.False(Pressable("Fire"));
        Do("wait 1.1");
        Assert.True(Pressable("Fire"));
    }

    [Fact]
    public void EveryFiftyHitsInARowPlaysTheSplash()
    {
        StartSong();
        Do("wait 1.5");
        // Setting the streak to 49 makes the next hit the 50th in a row.
        Part<SetScore>("Datos_Score").aciert = 49;
        HitChart(0, 1, 1.5f);
        Do("wait 0.05");
        Assert.Equal("splash 50", Part<Image>("Splash").sprite.name);
        Assert.Equal("Spladh", Part<Animation>("Splash").playing);
    }

    [Fact]
    public void PauseStopsEverythingAndResumeCountsDownAgain()
    {
        StartSong();
        HitChart(0, 3);
        Do("wait 0.2", "tap PauseButton");
        // Pausing sets timeScale to 0, hides the HUD and stops the music.
        Assert.Equal(0, Time.timeScale);
        Assert.True(Shown("PauseMenu"));
        Assert.False(Shown("HUD"));
        Assert.False(Part<AudioSource>("Music").isPlaying);
        var note = Obj("Nota").transform.position;
        Do("wait 1", "tap Resume", "wait 1.1");
        Assert.True(Shown("Count3"));
        // The note has not moved during the pause or during the first second of the new countdown.
        Assert.Equal(note.z, Obj("Nota").transform.position.z);
        Do("wait 3");
        Assert.True(Part<AudioSource>("Music").isPlaying);
        Do("wait 0.1");
        // The note moves again once the music restarts.
        Assert.True(Obj("Nota").transform.position.z < note.z);
        // Escape opens the pause menu just as the button does.
        Do("key Escape");
        Assert.True(Shown("PauseMenu"));
        Do("tap ExitSong", "wait 4");
        // Leaving the song from pause puts timeScale back to 1.
        Assert.Equal(1, Time.timeScale);
        Assert.Equal("MenuSeleccionCancion", Engine.SceneName);
    }

    [Fact]
    public void ReachingTheEndWinsTheSong()
    {
        WinSong();
        // Winning swaps the top banner for a bottom one.
        Assert.True(Said("ad: banner removed at Top"));
        Assert.True(Said("ad: banner shown at Bottom"));
        Assert.True(Part<AudioSource>("WinMusic").isPlaying);
        Assert.True(Shown("Fireworks"));
        Assert.True(Part<AutoCam>("Camera").enabled);
        Assert.True(Part<SpriteRenderer>("BlackHole").color.a < 1);
        // Results wait until the win effects end, 12 seconds later.
        Assert.False(Shown("Results"));
        Do("wait 12");
        Assert.True(Shown("Results"));
        Assert.False(Shown("Fireworks"));
        // Eight Perfect hits at 100 each give 800, stored for song 1 easy at [0,0].
        Assert.Equal(800, PlayerPref.Score_Canciones_bateria[0, 0]);
    }

    [Fact]
    public void ResultsGiveStarsAndAcceptSavesThem()
    {
        WinSong("Drums", 2, "Dificil");
        // The stars appear one at a time, at about 12.4, 13.6 and 14.6 seconds after the end.
        Do("wait 12.4");
        Assert.True(Shown("Star1"));
        Assert.False(Shown("Star2"));
        Do("wait 1.2");
        Assert.True(Shown("Star2"));
        Assert.False(Shown("Star3"));
        Do("wait 1");
        Assert.True(Shown("Star3"));
        Assert.Equal("Beyond", Text("SongName"));
        Assert.Equal("Hard", Text("Difficulty"));
        Assert.Equal("8", Text("PerfectCount"));
        Assert.Equal("8", Text("HitCount"));
        Assert.Equal("800", Text("FinalScore"));
        // Eight hits out of eight notes earns all three stars.
        Assert.Equal(3, PlayerPref.C_Estrellas_Bateria);
        Assert.Equal(800, PlayerPref.Score_Canciones_bateria[1, 2]);
        // Accept saves the flat keys. Song 2 Dificil is row (2−1)·3+2 = 5, so star 3 is key 5·3+2
        // = 17 and the score is key 1·3+2 = 5.
        Do("tap Accept");
        Assert.Equal(3, PlayerPrefs.GetInt("cesb"));
        Assert.Equal(1, PlayerPrefs.GetInt("ecanb17"));
        Assert.Equal(800, PlayerPrefs.GetInt("scoreb5"));
        Assert.True(Said("ad: interstitial shown"));
        Do("wait 4");
        Assert.Equal("MenuSeleccionCancion", Engine.SceneName);
    }

    [Fact]
    public void LoseScreenRetriesOrReturns()
    {
        StartSong();
        // With no presses, health runs out within 9 seconds.
        Do("wait 9");
        Assert.Equal("Perdedor", Engine.SceneName);
        Do("wait 0.1");
        Assert.Equal("5", Text("MissCount"));
        Assert.Equal("0", Text("PerfectCount"));
        Do("tap Retry", "wait 0.1");
        // Retry spends an attempt (3 → 2) and clears the hit counts of the lost song. Retry is
        // then disabled so it cannot be used twice.
        Assert.Equal(2, PlayerPref.Intentos);
        Assert.Equal(0, PlayerPref.Tipo_Acierto.Sum());
        Assert.False(Pressable("Retry"));
        Do("wait 6", "tap Continue", "wait 9");
        Assert.Equal("Perdedor", Engine.SceneName);
        PlayerPref.Intentos = 0;
        // With no attempts left, Retry opens the video offer instead.
        Do("wait 0.1", "tap Retry", "wait 0.1");
        Assert.True(Shown("PanelWatch"));
        Do("tap CloseWatch", "tap Menu", "wait 4");
        Assert.Equal("MenuSeleccionCancion", Engine.SceneName);
    }

    [Fact]
    public void WatchingTheVideoRestoresAttempts()
    {
        ChooseSong();
        PlayerPref.Intentos = 0;
        Do("wait 0.1");
        // The attempt counter is refreshed within 0.1 seconds of the change.
        Assert.Equal("0", Text("AttemptCount"));
        Do("tap Play");
        Assert.Equal("Watch Video", Text("WatchText"));
        Do("tap Watch");
        Assert.True(Said("ad: rewarded video shown"));
        Do("wait 0.1");
        // The reward raises attempts from 0 to 4.
        Assert.Equal(4, PlayerPref.Intentos);
        Assert.True(Shown("PanelThanks"));
        Assert.False(Shown("PanelWatch"));
        Assert.Equal("4", Text("AttemptCount"));
        Do("tap CloseThanks");
        Assert.Equal(4, PlayerPrefs.GetInt("Intent"));
        // Each later video pays once, in the same scene and after the song menu is laid out anew.
        PlayerPref.Intentos = 0;
        Do("tap Play", "wait 2.1", "tap Watch", "wait 0.1");
        // Counts the reward log lines: the first and second videos give two.
        Assert.Equal(2, Engine.Lines.Count(l => l.StartsWith("log: User rewarded")));
        Do("tap CloseThanks", "tap Back", "tap BackToTitle", "wait 0.1", "tap Play", "wait 4");
        PlayerPref.Intentos = 0;
        Do("tap Drums", "wait 0.1", "tap Cancion1", "tap Next", "tap Facil", "tap Play", "wait 2.1", "tap Watch", "wait 0.1");
        Assert.True(Shown("PanelThanks"));
        // A third video in a rebuilt song menu pays once more.
        Assert.Equal(3, Engine.Lines.Count(l => l.StartsWith("log: User rewarded")));
    }

    [Fact]
    public void EachSceneHasItsBannerAndRemovesItOnLeaving()
    {
        Player.Boot();
        Do("wait 0.1");
        Assert.True(Said("ad: banner shown at Top"));
        Do("tap Play", "wait 4");
        Assert.True(Said("ad: banner shown at Bottom"));
        // Returning to the title removes the song menu's bottom banner.
        Do("tap BackToTitle", "wait 0.1");
        Assert.True(Said("ad: banner removed at Bottom"));
        Assert.Equal("PreCarga", Engine.SceneName);
        Engine.Lines.Clear();
        // Clears the log so the check below only sees banners from this trip through a song.
        Do("tap Play", "wait 4", "tap Drums", "wait 0.1", "tap Cancion1", "tap Next", "tap Facil", "tap Play", "wait 8", "tap Continue");
        Do("wait 4.2", "tap PauseButton", "tap ExitSong");
        Assert.True(Said("ad: banner removed at Top"));
    }

    [Fact]
    public void EscapeOnTheSongMenuReturnsToTheTitle()
    {
        ToMenu();
        var music = Obj("PlayerPref");
        Do("key Escape", "wait 0.1");
        Assert.Equal("PreCarga", Engine.SceneName);
        // The menu's PlayerPref object is gone, so the saved reference now compares equal to null.
        // The title's new PlayerPref object plays its own music.
        Assert.True(music == null);
        Assert.True(Part<AudioSource>("PlayerPref").isPlaying);
    }

    [Fact]
    public void CreatorKeysDropNotesOnTheirLanes()
    {
        StartSong();
        // Key A drops a note at x −1.5 and key L drops one at 1.5. D and J drop one each as well,
        // making four.
        Do("wait 0.5", "key A", "key L");
        var dropped = Engine.Objects.Where(o => o.name == "NotaCreada(Clone)").Select(o => o.transform.position.x).ToList();
        Assert.Equal(new[] { -1.5f, 1.5f }, dropped);
        Do("key D", "key J");
        Assert.Equal(4, Engine.Objects.Count(o => o.name == "NotaCreada(Clone)"));
    }

    [Fact]
    public void ProgressIsWrittenOnQuitAndReadOnTheNextStart()
    {
        Player.Boot();
        Do("wait 0.1");
        PlayerPref.Intentos = 2;
        PlayerPref.C_Estrellas_Bateria = 6;
        PlayerPref.Estrellas_Canciones_bateria[4, 1] = 1;
        PlayerPref.Score_Canciones_guitarra[3, 2] = 900;
        PlayerPref.ApruebaCancionG[0, 1] = 1;
        // Escape on the title quits and writes the changed values to the preferences file.
        Do("key Escape");
        Assert.True(Engine.HasQuit);
        Assert.True(File.Exists(prefs));
        // Resets the statics as a new run would, so the next boot can only read the values back
        // from the file.
        FreshStatics();
        Player.Boot();
        Do("wait 0.1");
        Assert.Equal(2, PlayerPref.Intentos);
        Assert.Equal(6, PlayerPref.C_Estrellas_Bateria);
        Assert.Equal(1, PlayerPref.Estrellas_Canciones_bateria[4, 1]);
        Assert.Equal(900, PlayerPref.Score_Canciones_guitarra[3, 2]);
        Assert.Equal(1, PlayerPref.ApruebaCancionG[0, 1]);
    }

    [Fact]
    public void SceneEffectsRun()
    {
        StartSong();
        Do("wait 0.5");
        // Only some notes show a sprite in the first half second, and more show later.
        int visible = Engine.Objects.Count(o => o.name == "notas" && o.activeInHierarchy && o.GetComponent<SpriteRenderer>().enabled);
        Assert.InRange(visible, 1, 7);
        var light = Part<Light>("StageLight").color;
        var spin = Obj("Spinner").transform.rotation.eulerAngles.z;
        // The camera's movement starts within 3.5 seconds of the song opening. Over those 3
        // seconds the spinner turns, the light changes colour and the background scrolls.
        Assert.False(Part<AutoMoveAndRotate>("Camera").enabled);
        Do("wait 3");
        Assert.True(Part<AutoMoveAndRotate>("Camera").enabled);
        Assert.True(Obj("Spinner").transform.rotation.eulerAngles.z > spin);
        Assert.NotEqual(light, Part<Light>("StageLight").color);
        Assert.True(Part<Modifica_Background>("Background").rend.material.offset.y > 0);
        Assert.True(Engine.Objects.Count(o => o.name == "notas" && o.activeInHierarchy && o.GetComponent<SpriteRenderer>().enabled) > visible);
        Assert.Contains(Engine.Objects, o => o.GetComponent<Efect_Nota>()?.enabled == true);
        HitChart(1, 1, 3.5f);
        Do("wait 0.05");
        // A hit creates an explosion object that plays a sound.
        Assert.NotNull(Part<AudioSource>("Explosion(Clone)").lastOneShot);
    }
}
