// The start's part of the engine: the scene layouts. Unity's scene files are not part of the
// project, so each scene the code loads is laid out here in code, with blank placeholder art (a
// named Sprite or AudioClip). The game's own scripts are added as components and do the rest.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.Cameras;
using UnityStandardAssets.Utility;

/// <summary>
/// Each builder passed to Engine.AddScene creates every object of its scene. Objects made inactive
/// here stay out of reach of Player until a game script activates them.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// This is in units per second along z. Every note block's Velocidad gets it and Distance uses
    /// it to place notes, so the two stay in step.
    /// </summary>
    public const float NoteSpeed = 6f;
    /// <summary>
    /// Seconds after Continue is tapped when each note reaches its lane (lanes 0 to 3: red, green,
    /// blue, yellow). The notes start moving at "2", five frames after two seconds.
    /// </summary>
    public static readonly (float time, int lane)[] Chart =
        { (3f, 0), (3.5f, 1), (4f, 2), (4.5f, 3), (5f, 0), (5.5f, 1), (6f, 2), (6.5f, 3) };
    /// <summary>Guitar blocks: a long note on the red lane reaches it at 7 s and lasts 1 s.</summary>
    public const float LongNoteTime = 7f, LongNoteLength = 1f, EndTime = 8.5f;
    /// <summary>
    /// This is the time, counted from the Continue tap, at which note blocks start moving: about
    /// 2.083 s at 60 frames a second.
    /// </summary>
    const float Lead = 2f + 5 * Engine.FrameStep;

    /// <summary>
    /// Gives how far up the track (+z) a note must start so that, moving at NoteSpeed from Lead, it
    /// crosses the hit line z = 0 at the given time. For the first chart note at 3 s: (3 - 2.083) x
    /// 6 = 5.5 units.
    /// </summary>
    static float Distance(float time) { return (time - Lead) * NoteSpeed; }
    /// <summary>
    /// Pads, Zones and LongTags are indexed by lane, 0 to 3 in the chart's colour order, matching
    /// the lane x positions -1.5 + lane.
    /// </summary>
    static readonly string[] Pads = { "Naroja", "Naverde", "Nazul", "Namarilla" };
    static readonly string[] Zones = { "Lanzador_rojo", "Lanzador_verde", "Lanzador_azul", "Lanzador_amarillo" };
    static readonly string[] LongTags = { "laroja", "laverde", "lazul", "lamarilla" };

    /// <summary>
    /// All five song names map to the same Song builder, so every song has the same layout and
    /// chart. Intro is a single object holding the video script.
    /// </summary>
    public static void Register()
    {
        Engine.AddScene("Intro", () => Go("Intro").AddComponent<Reproducir_Video>());
        Engine.AddScene("PreCarga", Title);
        Engine.AddScene("MenuSeleccionCancion", SongMenu);
        for (int n = 1; n <= 5; n++) Engine.AddScene("cancion" + n, Song);
        Engine.AddScene("Perdedor", Lose);
    }

    /// <summary>
    /// A new object sits at the scene root unless a parent is given; with a parent, its local
    /// position is reset to the parent's origin. SetActive runs last, and a child of an inactive
    /// parent stays inactive in the hierarchy even with active true.
    /// </summary>
    static GameObject Go(string name, GameObject parent = null, bool active = true)
    {
        var g = new GameObject(name);
        if (parent != null)
        {
            g.transform.parent = parent.transform;
            g.transform.localPosition = new Vector3(0, 0, 0);
        }
        g.SetActive(active);
        return g;
    }

    static GameObject At(string name, GameObject parent, float x, float z, bool active = true)
    {
        var g = Go(name, parent, active);
        g.transform.localPosition = new Vector3(x, 0, z);
        return g;
    }

    static Text Label(string name, GameObject parent, string text = "")
    {
        var t = Go(name, parent).AddComponent<Text>();
        t.text = text;
        return t;
    }

    static Image Picture(string name, GameObject parent, Color color, bool active = true)
    {
        var i = Go(name, parent, active).AddComponent<Image>();
        i.color = color;
        return i;
    }

    static Button Press(string name, GameObject parent, Action onClick, bool interactable = true)
    {
        var g = Go(name, parent);
        // The Image gives the button a graphic, so Show lists a colour next to whether the button
        // can be pressed.
        g.AddComponent<Image>();
        var b = g.AddComponent<Button>();
        b.interactable = interactable;
        // Only this one handler is attached here. Callers may add more listeners, as SongMenu does
        // for the mode buttons.
        b.onClick.AddListener(onClick);
        return b;
    }

    static AudioSource Sound(string name, GameObject parent, string clip)
    {
        var a = Go(name, parent).AddComponent<AudioSource>();
        // A null name leaves the source with no clip, as for the song preview, whose clips are
        // kept separately on Seleccion_Cancion.
        a.clip = clip == null ? null : new AudioClip(clip);
        return a;
    }

    static Animation Animated(GameObject g) { return g.AddComponent<Animation>(); }

    static BoxCollider Box(GameObject g, float x, float y, float z, bool trigger)
    {
        var b = g.AddComponent<BoxCollider>();
        b.size = new Vector3(x, y, z);
        b.isTrigger = trigger;
        return b;
    }

    /// <summary>
    /// Builds names with a numeric suffix: Keys("scoreG", 3) gives scoreG0, scoreG1 and scoreG2.
    /// </summary>
    static string[] Keys(string prefix, int count) { return Enumerable.Range(0, count).Select(i => prefix + i).ToArray(); }

    // The loading overlay every menu scene shows before the next scene.
    static Loading Overlay()
    {
        // The overlay root starts inactive, so its bar, labels and Continue button stay hidden
        // until a script activates it. The bar starts empty at fill 0.
        var g = Go("Loading", null, false);
        var l = g.AddComponent<Loading>();
        l.BGUI = Picture("LoadingBar", g, Color.white);
        l.BGUI.fillAmount = 0;
        l.bateria = new Sprite("drums background");
        l.guitarra = new Sprite("guitar background");
        l.Regreso = new Sprite("menu background");
        l.LoadingText = Label("Percent", g);
        l.loading = Label("Status", g, "Loading");
        // Continue starts locked. When pressed, it calls carga on this same Loading component.
        l.LoadingButton = Press("Continue", g, () => l.carga(), false);
        return l;
    }

    static void Title()
    {
        var pref = Go("PlayerPref");
        pref.AddComponent<AudioSource>();
        var p = pref.AddComponent<PlayerPref>();
        p.otro = new AudioClip("menu music");
        p.ecang = Keys("ecang", 90);
        p.ecanb = Keys("ecanb", 90);
        p.scoreG = Keys("scoreG", 30);
        p.scoreb = Keys("scoreb", 30);
        p.BanderasG = Keys("BanderasG", 30);
        Go("Ads").AddComponent<ControladorAnuncios>();
        var links = Go("Links").AddComponent<URLS>();
        links.Facebook = "https://www.facebook.com/";
        links.Juegos = "https://play.google.com/store/apps";
        var escena = Go("Escena").AddComponent<Cambio_Escena>();
        escena.Botones = Go("Botones");
        // The five title buttons sit under Botones, so one SetActive on that object shows or hides
        // all of them. The credits panel starts inactive, with its back button inside it.
        Press("Play", escena.Botones, escena.ReleaseLoadingselect);
        Press("Credits", escena.Botones, escena.Creditos);
        Press("Exit", escena.Botones, escena.Salir);
        Press("Facebook", escena.Botones, links.Fb);
        Press("Games", escena.Botones, links.Jg);
        escena.Creditos_ = Go("Creditos", null, false);
        Label("CreditsText", escena.Creditos_, "Credits");
        Press("CreditsBack", escena.Creditos_, escena.Botones_);
        escena.Fade = Picture("Fade", null, Color.clear);
        escena.Loading = Overlay().gameObject;
    }

    // The attempt counter and the watch, thanks, gift and error panels of the rewarded video.
    static Intentos Attempts(GameObject parent, ControladorAnuncios ads)
    {
        // Only the counter object goes under parent. The four panels are created at the scene root
        // and start inactive, whatever parent is passed.
        var g = Go("Intentos", parent);
        Animated(g);
        var i = g.AddComponent<Intentos>();
        i.TXTNintentos = Label("AttemptCount", g);
        // Each panel, the Watch button and its text are stored on both Intentos and
        // ControladorAnuncios, so the two scripts act on the same objects.
        i.PanelWatch = ads.PanelWatch = Go("PanelWatch", null, false);
        // Watch starts locked, and its click calls MostrarVideo on this scene's ads component.
        i.Watch = ads.Watch = Press("Watch", i.PanelWatch, () => ads.MostrarVideo(), false);
        i.TXTwatch = ads.TXTWATCH = Label("WatchText", i.PanelWatch);
        Press("CloseWatch", i.PanelWatch, i.CerrarPanelWatch);
        i.PanelThanks = ads.PanelTanks = Go("PanelThanks", null, false);
        Press("CloseThanks", i.PanelThanks, i.CerrarThank);
        i.PanelRegalo = ads.PanelRegalo1 = Go("PanelGift", null, false);
        Press("CloseGift", i.PanelRegalo, i.CerrarPanelRegalo);
        i.PanelError = ads.panelError = Go("PanelError", null, false);
        Press("Reconnect", i.PanelError, i.ReConectar);
        Press("CloseError", i.PanelError, i.CerrarPanelError);
        return i;
    }

    static void SongMenu()
    {
        var ads = Go("Ads").AddComponent<ControladorAnuncios>();
        var escena = Go("Escena").AddComponent<Cambio_Escena>();
        var precarga = Go("Menu").AddComponent<Precarga>();
        var modos = precarga.Modos = Go("Modos");
        // Drums and Guitar run the Precarga handlers first; the two result loaders are added to
        // them further down.
        var drums = Press("Drums", modos, precarga.Bateria);
        var guitar = Press("Guitar", modos, precarga.Guitarra);
        precarga.Bt_Atras = Press("BackToTitle", null, escena.Regresar_1).gameObject;

        // The song list starts inactive, so none of its buttons can be tapped until a script
        // activates canciones.
        var canciones = precarga.canciones = Go("canciones", null, false);
        Animated(canciones);
        var sel = canciones.AddComponent<Seleccion_Cancion>();
        var color = canciones.AddComponent<CambioColor>();
        for (int n = 1; n <= 5; n++)
        {
            // song is declared inside the loop so each lambda keeps its own name. Capturing n
            // instead would give every button the value 6 left after the loop.
            string song = "cancion" + n;
            Press("Cancion" + n, canciones, () => sel.Seleccion(song));
        }
        // Colorcancion also recolours songs 6 and 7, which have no place on this list.
        var hidden = Go("MoreSongs", canciones, false);
        // Songs 6 and 7 and the hidden result rows sit under the inactive MoreSongs, so they never
        // show and cannot be tapped.
        sel.SeleccionCancion6 = Picture("Cancion6", hidden, Color.white);
        sel.SeleccionCancion7 = Picture("Cancion7", hidden, Color.white);
        sel.ImagenBloqueo3 = Picture("Lock3", canciones, Color.white).gameObject;
        sel.ImagenBloqueo4 = Picture("Lock4", canciones, Color.white).gameObject;
        sel.ImagenBloqueo5 = Picture("Lock5", canciones, Color.white).gameObject;
        Press("Next", canciones, sel.Play, false);
        Press("Back", canciones, sel.Back);
        var dificultades = Go("Dificultades", canciones);
        Animated(dificultades);
        Press("DifBack", dificultades, sel.Regrersar);
        string[] levels = { "Facil", "Medio", "Dificil" };
        for (int n = 0; n < 3; n++)
        {
            // A fresh copy is made on each pass for the same reason as song above. Level 0, 1 or 2
            // goes both to Nivel and to ColorC.
            int level = n;
            Press(levels[n], dificultades, () => { sel.Nivel(level); color.ColorC(level); });
        }
        sel.BTPLAYOR = Press("Play", dificultades, sel.Cargar, false);
        Picture("FadeColorBlack", canciones, Color.clear);
        var intentos = Attempts(canciones, ads);
        // This fetches back the Animation that Attempts added to the counter.
        sel.DisIntento = intentos.GetComponent<Animation>();
        sel.PanelWatch = intentos.PanelWatch;
        sel.bt_back = precarga.Bt_Atras;
        sel.Canciones = canciones;
        sel.Modo = modos;
        sel.Reproductor = Sound("Preview", canciones, null);
        sel.Cancion1 = new AudioClip("preview 1");
        sel.Cancion2 = new AudioClip("preview 2");
        sel.Cancion3 = new AudioClip("preview 3");
        sel.Cancion4 = new AudioClip("preview 4");
        sel.Cancion5 = new AudioClip("preview 5");

        // Saved results: a score per song and difficulty and three stars each; songs 6 to 10
        // have rows in the tables but no place on this list.
        var datos = Go("Results", canciones).AddComponent<Manager_Datos>();
        // Row r is song r / 3 + 1 at difficulty r % 3, with its stars at 3r to 3r + 2; for
        // example, row 7 is Song3 Medium with stars 21 to 23. Rows 0 to 14 go under Results and
        // rows 15 to 29 under the hidden object. Score_Canciones and Estrellas must already hold
        // at least 30 and 90 slots, or these stores throw.
        string[] difficulty = { "Easy", "Medium", "Hard" };
        for (int row = 0; row < 30; row++)
        {
            var holder = row < 15 ? datos.gameObject : hidden;
            string song = "Song" + (row / 3 + 1) + " " + difficulty[row % 3];
            datos.Score_Canciones[row] = Label(song + " score", holder);
            for (int k = 0; k < 3; k++) datos.Estrellas[row * 3 + k] = Picture(song + " star" + (k + 1), holder, Color.white);
        }
        datos.T_Estrellas = Label("StarTotal", datos.gameObject);
        // Once the mode is set, its button also fills in that mode's results.
        foreach (var mode in new[] { drums, guitar }) { mode.onClick.AddListener(datos.CargaDatos); mode.onClick.AddListener(datos.CargarEstrellas); }
        var imagen = Go("ModeImage", canciones).AddComponent<CambioImagen>();
        imagen.Bimagen = imagen.gameObject.AddComponent<Image>();
        imagen.Bateria = new Sprite("drums picture");
        imagen.Guitarra = new Sprite("guitar picture");

        var overlay = Overlay();
        // The same overlay is handed over twice: as its GameObject in Carga and as its Loading
        // component in CancionSeleccionada.
        sel.Carga = overlay.gameObject;
        sel.CancionSeleccionada = overlay;
    }

    // One note: its root moves with the block; the child "notas" is what the lanes detect.
    static GameObject Note(GameObject parent, int lane, float z)
    {
        // The root lies at lane x -1.5 + lane and the given z inside its block. The child notas
        // carries the trigger box, a sprite that starts disabled, and the note scripts, with
        // Efect_Nota also starting disabled.
        var note = At("Nota", parent, -1.5f + lane, z);
        var notas = Go("notas", note);
        Box(notas, 0.5f, 0.5f, 0.2f, true);
        notas.AddComponent<SpriteRenderer>().enabled = false;
        notas.AddComponent<visible>();
        notas.AddComponent<ParticleSystem>();
        notas.AddComponent<Efect_Nota>().enabled = false;
        notas.AddComponent<Colifuego>();
        notas.AddComponent<manda_collider>();
        return note;
    }

    /// <summary>
    /// The block and its Velocidad both start off (inactive root, disabled script), with the speed
    /// already set. Every block gets the same eight chart notes whatever the difficulty. Only
    /// blocks tagged NTG also get the long note and its body.
    /// </summary>
    static (GameObject, Velocidad) Block(string name, string tag, GameObject[] flames)
    {
        var block = Go(name, null, false);
        block.tag = tag;
        block.AddComponent<Rigidbody>();
        block.AddComponent<MeshRenderer>();
        var speed = block.AddComponent<Velocidad>();
        speed.enabled = false;
        speed.speed = NoteSpeed;
        speed.Flamas = Go("Flames", block, false);
        speed.Flamas.AddComponent<SpriteRenderer>();
        foreach (var (time, lane) in Chart) Note(block, lane, Distance(time));
        if (tag == "NTG")
        {
            // The head sits where a 7 s note would. The body is centred half the length later and
            // is LongNoteLength x NoteSpeed long, so it spans the 7 s to 8 s positions: at 60
            // frames a second, z 29.5 to 35.5 around 32.5.
            Note(block, 0, Distance(LongNoteTime));
            var body = At("Larga", block, -1.5f, Distance(LongNoteTime + LongNoteLength / 2));
            // The body takes the red lane's tag, matching its head on lane 0.
            body.tag = LongTags[0];
            Box(body, 0.5f, 0.5f, LongNoteLength * NoteSpeed, true);
            body.AddComponent<MeshRenderer>().enabled = false;
            body.AddComponent<ModificadorMaterial>();
            var larga = body.AddComponent<Nota_larga>();
            larga.F_roja = flames[0]; larga.F_verde = flames[1]; larga.F_azul = flames[2]; larga.F_amarillo = flames[3];
        }
        // This trigger is 4 units wide at the 8.5 s distance and spans x -2 to 2, so it covers all
        // four lanes behind the last note.
        Box(At("Termino", block, 0, Distance(EndTime)), 4, 1, 0.2f, true);
        return (block, speed);
    }

    static void Song()
    {
        var ads = Go("Ads").AddComponent<ControladorAnuncios>();
        var modo = Go("Modo").AddComponent<Modo>();
        modo.Bateria = Go("DrumSet", null, false);
        modo.Guitarra = Go("GuitarSet", null, false);

        var camera = Go("Camera");
        // The camera's follow and move scripts start disabled. TiempoInicio is given the mover and
        // a start time of 3.
        var autoCam = camera.AddComponent<AutoCam>();
        autoCam.enabled = false;
        var mover = camera.AddComponent<AutoMoveAndRotate>();
        mover.enabled = false;
        var start = camera.AddComponent<TiempoInicio>();
        start.Mover = mover;
        start.Tiempodeinicio = 3;
        var cameraAnimation = Animated(camera);

        var barra = Go("BarraScore");
        var slider = barra.AddComponent<Slider>();
        var getscore = barra.AddComponent<Getscore>();
        getscore.sliderImage = Picture("HealthFill", barra, Color.yellow);
        // The fire meter starts empty and the Fire button starts locked; its click calls MaxComb.
        getscore.FillButon = Picture("FireMeter", barra, Color.white);
        getscore.FillButon.fillAmount = 0;
        getscore.interactivo = Press("Fire", barra, getscore.MaxComb, false);
        getscore.Boton = getscore.interactivo.gameObject;
        getscore.Dedo = Go("FireHint", barra, false);
        getscore.Fuego2 = Go("FireLeft", barra).AddComponent<ParticleSystem>();
        getscore.Fuego3 = Go("FireRight", barra).AddComponent<ParticleSystem>();
        getscore.Luz = Go("FireLight", barra);
        getscore.Luz2 = getscore.Luz.AddComponent<Light>();
        getscore.Luz2.enabled = false;
        getscore.CamAnimation = cameraAnimation;
        getscore.SpriteAnimation = Animated(Go("FireSprite", barra));
        getscore.Spaw = Sound("FireSound", barra, "fire sound");
        getscore.Dano = 10;
        getscore.ads = ads;

        var tracks = Go("Tracks");
        var music = Sound("Music", tracks, "song backing");
        var drums = Sound("DrumTrack", tracks, "drum track");
        var guitar = Sound("GuitarTrack", tracks, "guitar track");

        var hud = Go("HUD");
        var pauseButton = Go("PauseButton", hud, false);
        var scoreFrame = Picture("ScoreFrame", hud, Color.white).gameObject;
        var scoreCaption = Label("ScoreCaption", hud, "Score").gameObject;
        // The score label starts at 0 and carries both puntos and EnvioDatosScore. Each lane's
        // colision and the Destruir and results scripts reuse this same puntos.
        var puntos = Label("Puntos", hud, "0").gameObject.AddComponent<puntos>();
        puntos.score = getscore;
        var envio = puntos.gameObject.AddComponent<EnvioDatosScore>();

        var datos = Go("Datos_Score");
        datos.AddComponent<AudioSource>();
        var setScore = datos.AddComponent<SetScore>();
        setScore.Score = Picture("Grade", hud, Color.white);
        Animated(setScore.Score.gameObject);
        setScore.textac = Label("Streak", hud);
        setScore.textac.gameObject.AddComponent<Outline>();
        setScore.aciertos = Animated(setScore.textac.gameObject);
        setScore.FallaGuitarra = new AudioClip("guitar miss 1");
        setScore.FallaGuitarra1 = new AudioClip("guitar miss 2");
        setScore.FallaGuitarra2 = new AudioClip("guitar miss 3");
        setScore.FallaBateria = new AudioClip("drum miss 1");
        setScore.Fallabateria1 = new AudioClip("drum miss 2");
        setScore.Fallabateria2 = new AudioClip("drum miss 3");
        setScore.perfecto = new Sprite("Perfect");
        setScore.Good = new Sprite("Good");
        setScore.Miss = new Sprite("Miss");
        setScore.Bateria = drums;
        setScore.Guitarra = guitar;

        var contador = Go("HitCounter").AddComponent<ContadorAciertos>();
        // Nine splash sprites are named i x 50 for i from 1 to 9: splash 50, splash 100, up to
        // splash 450.
        contador.HitsCont = Enumerable.Range(1, 9).Select(i => new Sprite("splash " + i * 50)).ToArray();
        contador.SpriteMaster = Picture("Splash", hud, Color.white);
        Animated(contador.SpriteMaster.gameObject);

        // The four lanes at x -1.5 to 1.5 along the hit line z = 0; notes come from +z.
        var prefabs = Go("Prefabs", null, false);
        // Prefabs is inactive, so the explosion and the four dropped-note templates under it never
        // show on screen themselves; they are handed to scripts as objects.
        var explosion = Go("Explosion", prefabs);
        explosion.AddComponent<ParticleSystem>().Play();
        Box(explosion, 1, 1, 1, true);
        var blast = explosion.AddComponent<Colision_Particulas>();
        blast.Audios = explosion.AddComponent<AudioSource>();
        blast.Explosion = new AudioClip("explosion 1");
        blast.Explosion2 = new AudioClip("explosion 2");
        var flames = new GameObject[4];
        var dropped = new GameObject[4];
        for (int lane = 0; lane < 4; lane++)
        {
            flames[lane] = At("Flame" + lane, hud, -1.5f + lane, 0, false);
            flames[lane].AddComponent<SpriteRenderer>();
            // Unlike the notes inside blocks, these templates have Velocidad enabled and a visible
            // sprite. All four lie at the origin, tagged NTB.
            var drop = dropped[lane] = At("NotaCreada", prefabs, 0, 0);
            drop.tag = "NTB";
            drop.AddComponent<Rigidbody>();
            drop.AddComponent<MeshRenderer>();
            drop.AddComponent<Velocidad>().speed = NoteSpeed;
            var notas = Go("notas", drop);
            Box(notas, 0.5f, 0.5f, 0.2f, true);
            notas.AddComponent<SpriteRenderer>();
        }
        for (int lane = 0; lane < 4; lane++)
        {
            // Each pad has a solid (non-trigger) box tagged Boton. Its trigger zone at the same x
            // is a separate root object: colision points back at the pad's Toque, and Toque.coli
            // points at colision.
            var pad = At(Pads[lane], null, -1.5f + lane, 0);
            Box(pad, 1, 1, 0.5f, false);
            pad.tag = "Boton";
            Animated(pad);
            var toque = pad.AddComponent<Toque>();
            var creador = pad.AddComponent<Creadordenotas>();
            // Every pad gets all four templates in lane order, not just its own.
            creador.NotaR = dropped[0]; creador.NotaV = dropped[1]; creador.NotaA = dropped[2]; creador.NotaAm = dropped[3];
            var zone = At(Zones[lane], null, -1.5f + lane, 0);
            Box(zone, 1, 1, 1, true);
            var coli = toque.coli = zone.AddComponent<colision>();
            coli.toque = toque;
            coli.puntaje = setScore;
            coli.score = getscore;
            coli.data = puntos;
            coli.Particula = explosion;
            coli.PuntoParticula = zone;
            // Lanzadores get the flames as blue, red, green, yellow (2, 0, 1, 3), not in lane
            // order. Keep this order if lanes or flames are renumbered.
            coli.Lanzadores = new[] { flames[2], flames[0], flames[1], flames[3] };
        }

        var conteo = Go("Conteo").AddComponent<Conteo>();
        conteo.c3 = Label("Count3", hud, "3").gameObject;
        conteo.c2 = Label("Count2", hud, "2").gameObject;
        conteo.c1 = Label("Count1", hud, "1").gameObject;
        // Each countdown label gets an Animation and is then switched off, so none shows until
        // Conteo turns it on.
        foreach (var c in new[] { conteo.c3, conteo.c2, conteo.c1 }) { Animated(c); c.SetActive(false); }
        // Conteo gets the three tracks and, in the six lines after these, six note blocks with
        // their Velocidad. Drums use tag NTB and guitar NTG, so only guitar blocks carry the long
        // note.
        conteo.BackGround = music;
        conteo.Pista_bateria = drums;
        conteo.Pista_guitarra = guitar;
        (conteo.BloquedenotasB_Facil, conteo.VelocidadBFacil) = Block("DrumsEasy", "NTB", flames);
        (conteo.BloquedenotasB_medios, conteo.VelocidadBMedio) = Block("DrumsMedium", "NTB", flames);
        (conteo.BloquedenotasB_dificil, conteo.VelocidadBDificil) = Block("DrumsHard", "NTB", flames);
        (conteo.Bloque_Guitarra_Facil, conteo.VelocidadGFacil) = Block("GuitarEasy", "NTG", flames);
        (conteo.Bloque_guitarra_medio, conteo.VelocidadGMedio) = Block("GuitarMedium", "NTG", flames);
        (conteo.Bloquedepuas_dificil, conteo.VelocidadGDificil) = Block("GuitarHard", "NTG", flames);

        // Scene effects: the view zone shows notes as they come in, and the stage around them.
        var view = At("View", null, 0, 9);
        // The view box is centred at z 9 and is 18 deep, so it covers z 0 to 18 and x -4 to 4.
        // Notes placed farther up, such as the 6.5 s one at about 26.5, enter it as they move.
        view.tag = "Activar";
        Box(view, 8, 2, 18, true);
        view.AddComponent<Activate_render>();
        var background = Go("Background").AddComponent<Modifica_Background>();
        background.rend = background.gameObject.AddComponent<MeshRenderer>();
        background.Velocidad_Background = 0.1f;
        Go("Spinner").AddComponent<Rotacion>().Rot = new Vector3(0, 0, 2);
        var stage = Go("StageLight");
        stage.AddComponent<TranslateColor>().Luz = stage.AddComponent<Light>();

        var overlay = Overlay();
        var pause = Go("Pausa").AddComponent<SistemaPause>();
        pause.BackGround = music;
        pause.Pista_bateria = drums;
        pause.Pista_guitarra = guitar;
        pause.UI = hud;
        pause.Toms = modo.Bateria;
        pause.Puas = modo.Guitarra;
        pause.loading = overlay.gameObject;
        pause.fade = Picture("FadeOut", null, Color.black, false).gameObject;
        pause.UI_Pause = Go("PauseMenu", null, false);
        // Resume unpauses first and then restarts the countdown through Conteo.Reiniciar.
        Press("Resume", pause.UI_Pause, () => { pause.Unpause(); conteo.Reiniciar(); });
        Press("ExitSong", pause.UI_Pause, pause.Salir);
        pauseButton.AddComponent<Image>();
        // The pause button was created inactive, so it cannot be tapped until a script activates
        // it. Conteo, the results and Destruir each hold it.
        pauseButton.AddComponent<Button>().onClick.AddListener(pause.pause);
        conteo.BotonPause = pauseButton;

        var results = Go("Results", null, false);
        var win = results.AddComponent<Manager_datos_Win>();
        // The three stars and their glows start inactive. Estrellas and Estrellas_Trans must
        // already have three slots each.
        for (int k = 0; k < 3; k++)
        {
            win.Estrellas[k] = Picture("Star" + (k + 1), results, Color.white, false);
            win.Estrellas_Trans[k] = Picture("Glow" + (k + 1), results, Color.white, false);
        }
        win.B_G = Picture("ResultsBackground", results, Color.white);
        win.Bateria = new Sprite("drums results");
        win.Guitarra = new Sprite("guitar results");
        string[] fields = { "SongName", "Difficulty", "PerfectCount", "GoodCount", "MissCount", "BestStreak", "HitCount", "FinalScore" };
        // Datos_ holds the labels in the order of fields, so Datos_[0] is SongName and Datos_[7]
        // is FinalScore.
        win.Datos_ = fields.Select(f => Label(f, results)).ToArray();
        win.Envio = envio;
        win.Puntaje = puntos;
        win.Carga = overlay.gameObject;
        win.pan_negra = Picture("BlackPanel", null, Color.black, false).gameObject;
        win.scoreim = scoreFrame;
        win.TXTscore = scoreCaption;
        win.Pause = pauseButton;
        Press("Accept", results, win.Aceptar);

        var fuegos = Go("Artificiales").AddComponent<Activar_fuegos>();
        fuegos.enabled = false;
        fuegos.Movimiento = autoCam;
        fuegos.FuegosArtificiales = Go("Fireworks", null, false);
        // This trigger is 8 wide at z -3, behind the hit line, so it covers every lane. Its
        // Destruir gets the score objects, the results root in a one-element array, and the win
        // music.
        var final = At("Final", null, 0, -3);
        Box(final, 8, 2, 1, true);
        var destruir = final.AddComponent<Destruir>();
        destruir.puntaje = setScore;
        destruir.score = barra;
        destruir.DataScore = puntos;
        destruir.Artificiales = fuegos;
        destruir.Win_estrellas = new[] { results };
        destruir.FuegosArtificiales = fuegos.FuegosArtificiales;
        destruir.scoreim = scoreFrame;
        destruir.TXTscore = scoreCaption;
        destruir.Pause = pauseButton;
        destruir.Agujero = Go("BlackHole").AddComponent<SpriteRenderer>();
        destruir.Agujero.color = Color.black;
        destruir.Ganador = Sound("WinMusic", null, "win music");
    }

    static void Lose()
    {
        var ads = Go("Ads").AddComponent<ControladorAnuncios>();
        var escena = Go("Escena").AddComponent<Cambio_Escena>();
        escena.Perdedor = Go("LosePanel");
        var datos = escena.Perdedor.AddComponent<Manager_Datos_Perdedor>();
        string[] fields = { "BestStreak", "PerfectCount", "GoodCount", "MissCount", "HitCount" };
        // These labels run in a different order from the results in Song: here Datos_[0] is
        // BestStreak.
        datos.Datos_ = fields.Select(f => Label(f, escena.Perdedor)).ToArray();
        escena.Retry = Press("Retry", escena.Perdedor, escena.ReintentaeJuego);
        Press("Menu", escena.Perdedor, escena.Regresar_);
        escena.Fade = Picture("Fade", null, Color.clear);
        // No parent is given, so the attempt counter sits at the scene root; only its watch panel
        // is kept on Cambio_Escena.
        escena.PanelWatch = Attempts(null, ads).PanelWatch;
        escena.Loading = Overlay().gameObject;
    }
}
