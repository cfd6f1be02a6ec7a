// The host's part, which Unity does for the game: builds the scene as the Unity scene would hold it
// (each UI object named after the Inspector field that holds it), runs the frames, takes the
// player's typed commands as touches, keys, button clicks and physics contacts, and prints what
// the screen shows. It adds no behaviour to the game.
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Drives the game from standard input. Main builds the scene once through Başlat, then hands each
/// line to Komut. Komut acts on the scene that Engine holds and then runs one frame, so Start,
/// Update, due Invokes and queued Destroys have all happened before the next line is read.
/// </summary>
public static class Oyun
{
    /// <summary>
    /// Seconds per frame, used for every frame this host runs; "wait 1" thus runs about 49 frames
    /// in its loop and one more after the command, roughly one second of game time.
    /// </summary>
    public const float Kare = 0.02f;
    /// <summary>
    /// Five names, "Karakter 0" to "Karakter 4". SahneKur uses this array for the player's sprite
    /// children and for the shop's sprites and names, so index i means the same character in all
    /// three.
    /// </summary>
    static readonly string[] KarakterAdları = Enumerable.Range(0, 5).Select(i => "Karakter " + i).ToArray();

    static void Main(string[] args)
    {
        // The first argument, when given, chooses the file PlayerPrefs uses; without one the
        // default file name is taken.
        PlayerPrefs.UseFile(args.Length > 0 ? args[0] : "playerprefs.txt");
        Başlat();
        string satır;
        // Reading stops at end of input or once the game has asked to quit, checked before each
        // line.
        while (!Application.quitRequested && (satır = Console.ReadLine()) != null)
        {
            // A failing command, such as one with a missing argument or naming an object Find did
            // not find, prints only the exception's type and message, and the loop goes on to the
            // next line.
            try { Komut(satır); }
            catch (Exception e) { Console.WriteLine(e.GetType().Name + ": " + e.Message); }
        }
    }

    /// <summary>
    /// The builder is set before LoadScene so that the load has SahneKur to build from; the frame
    /// that follows gives every active, enabled behaviour its first Start.
    /// </summary>
    public static void Başlat()
    {
        SceneManager.sceneBuilder = SahneKur;
        SceneManager.LoadScene("Oyun");
        Engine.RunFrame(Kare);
    }

    /// <summary>
    /// Splits the trimmed line on single spaces, so the words must be one space apart. An empty
    /// line or unknown word prints the usage and returns without a frame, while every other command
    /// ends with one frame.
    /// </summary>
    public static void Komut(string satır)
    {
        var p = satır.Trim().Split(' ');
        switch (p[0])
        {
            case "press":
                var ad = p[1].Split('.');
                // Searches every object in the scene, inactive ones too, for the first script
                // whose class name equals the part before the dot; First throws when none matches.
                var bileşen = Engine.Objects.SelectMany(g => g.GetComponents<MonoBehaviour>()).First(c => c.GetType().Name == ad[0]);
                // GetMethod finds only public methods and throws when the name is overloaded; an
                // optional third word is passed as the single int argument. DoNotWrapExceptions
                // lets the game's own exception reach Main under its own type instead of
                // TargetInvocationException.
                bileşen.GetType().GetMethod(ad[1]).Invoke(bileşen, System.Reflection.BindingFlags.DoNotWrapExceptions, null, p.Length > 2 ? new object[] { int.Parse(p[2]) } : null, null);
                break;
            case "type":
                // Find sees only objects that are active in the hierarchy, so the field's panel
                // must be showing first; all words after the field name, joined by spaces, become
                // its text.
                GameObject.Find(p[1]).GetComponent<InputField>().text = string.Join(" ", p.Skip(2));
                break;
            case "down":
            case "move":
            case "up":
                // down begins a touch, up ends it and move moves it, at the given screen X and Y.
                Input.Finger(p[0] == "down" ? TouchPhase.Began : p[0] == "up" ? TouchPhase.Ended : TouchPhase.Moved, float.Parse(p[1]), float.Parse(p[2]));
                break;
            case "key":
                // The name must match a KeyCode member exactly; Enum.Parse throws on anything
                // else.
                Input.Key(Enum.Parse<KeyCode>(p[1]));
                break;
            case "hit":
            case "trigger":
                // Both objects must be active for Find to return them. Each then gets the message
                // with the other side as its argument, a first and then b, so both scripts hear of
                // the same contact.
                GameObject a = GameObject.Find(p[1]), b = GameObject.Find(p[2]);
                var mesaj = p[0] == "hit" ? "OnCollisionEnter2D" : "OnTriggerEnter2D";
                a.SendMessage(mesaj, Temas(p[0], b));
                b.SendMessage(mesaj, Temas(p[0], a));
                break;
            case "over":
            case "exit":
                // over sends OnMouseOver once and exit sends OnMouseExit, with no argument, to
                // every script on the object.
                GameObject.Find(p[1]).SendMessage(p[0] == "over" ? "OnMouseOver" : "OnMouseExit");
                break;
            case "wait":
                // Runs frames until the seconds given are nearly reached, leaving the last one to
                // the frame after the switch. For example, "wait 0.5" runs about 24 frames here
                // plus that one; a value of one frame or less runs none here.
                for (float t = Kare; t < float.Parse(p[1]); t += Kare) Engine.RunFrame(Kare);
                break;
            case "show":
                // show also ends with a frame, so each show moves game time on by one frame.
                Console.Write(Göster());
                break;
            default:
                // Returning here skips the frame, so an unknown or empty command leaves game time
                // where it was.
                Console.WriteLine("? press Class.method [N] | type field text | down/move/up X Y | key Escape | hit/trigger A B | over/exit A | wait S | show");
                return;
        }
        // One frame after every handled command lets Update run after the input or message above,
        // and applies any Destroy queued during the command before the next line.
        Engine.RunFrame(Kare);
    }

    /// <summary>
    /// For hit, a new Collision2D naming the other object. For trigger, the other object's
    /// Collider2D, which is added the first time it is needed and reused afterwards.
    /// </summary>
    static object Temas(string tür, GameObject öteki) =>
        tür == "hit" ? new Collision2D(öteki) : öteki.GetComponent<Collider2D>() ?? öteki.AddComponent<Collider2D>();

    // What the screen shows: every active object, its texts, buttons, sprites, bodies and sounds.
    public static string Göster()
    {
        var s = new StringBuilder();
        // Walks only root objects and reaches children through Yaz; world positions print for
        // every tree except the one rooted at "Canvas", whose UI objects print without them.
        foreach (var g in Engine.Objects.Where(g => g.transform.parent == null).ToList()) Yaz(g, "", s, g.name != "Canvas");
        return s.ToString();
    }

    /// <summary>
    /// An inactive object prints nothing, and neither do its children. Children named "Text", as
    /// Buton makes them, fold into their parent's line, so a button prints on one line with its
    /// label; other active children print indented two spaces below.
    /// </summary>
    static void Yaz(GameObject g, string girinti, StringBuilder s, bool dünya)
    {
        if (!g.activeSelf) return;
        var çocuklar = g.transform.Select(c => c.gameObject).Where(c => c.activeSelf).ToList();
        // The cast drops z, so a position prints as (x, y) with two decimals.
        s.Append(girinti + g.name + (dünya ? " at " + (Vector2)g.transform.position : ""));
        // Horizontal scale prints only when it differs from 1; for example, a scale of 0.25 adds "
        // width 0.25".
        if (g.transform.localScale.x != 1) s.Append($" width {g.transform.localScale.x:0.###}");
        s.AppendLine(string.Concat(g.GetComponents<Component>().Concat(çocuklar.Where(c => c.name == "Text").SelectMany(c => c.GetComponents<Component>())).Select(Tarif)));
        foreach (var grup in çocuklar.Where(c => c.name != "Text").GroupBy(c => c.name))
        {
            // Two or more active siblings with the same name and no children, active or not, print
            // as one line, so three such "Line" objects give "Line x3". Any other group prints
            // each member in full.
            if (grup.Count() > 1 && grup.All(c => !c.transform.Any())) s.AppendLine(girinti + "  " + grup.Key + " x" + grup.Count());
            else foreach (var c in grup) Yaz(c, girinti + "  ", s, dünya);
        }
    }

    /// <summary>
    /// Gives each component a fragment for the object's line, or "" when it has nothing to show.
    /// Arms are tried in order, so a Text with empty text, an Image without a sprite, an opaque
    /// SpriteRenderer and a stopped ParticleSystem all fall to the last arm. A Text's line breaks
    /// print as " / ", and its color is added only when it is not white.
    /// </summary>
    static string Tarif(Component c) => c switch
    {
        Text t when t.text != "" => " \"" + t.text.Replace("\n", " / ") + "\"" + (t.color.Equals(Color.white) ? "" : " " + t.color),
        InputField f => " input \"" + f.text + "\"",
        Image i when i.sprite != null => " sprite " + i.sprite.name,
        Button b => b.interactable ? " [button]" : " [button, locked]",
        Rigidbody2D r => $" {r.bodyType} mass {r.mass:0.##}" + (r.velocity.magnitude > 0 ? " velocity " + r.velocity : ""),
        SpriteRenderer r when r.color.a < 1 => $" alpha {r.color.a:0.##}",
        LineRenderer l => " layer " + l.sortingLayerName,
        ParticleSystem ps when ps.isPlaying => " particles",
        AudioSource a => " audio" + (a.clip == null ? "" : " " + a.clip.name) + (a.isPlaying ? " playing" : "") + (a.mute ? " muted" : ""),
        Camera k => $" aspect {k.aspect:0.00}",
        _ => ""
    };

    /// <summary>
    /// Every new GameObject joins the scene list at once. One made inactive is skipped by
    /// GameObject.Find and gets no Start or Update until it is activated; a null parent leaves it
    /// at the root.
    /// </summary>
    static GameObject Obje(string ad, GameObject ebeveyn = null, bool aktif = true)
    {
        var g = new GameObject(ad);
        g.transform.parent = ebeveyn?.transform;
        g.SetActive(aktif);
        return g;
    }
    /// <summary>
    /// Panels start hidden unless aktif is passed as true.
    /// </summary>
    static GameObject Panel(string ad, GameObject ebeveyn, bool aktif = false) => Obje(ad, ebeveyn, aktif);
    static Text Yazı(string ad, GameObject ebeveyn) => Obje(ad, ebeveyn).AddComponent<Text>();
    /// <summary>
    /// The Image comes first and the Button last, with a child named "Text" holding the label; that
    /// child name is what Göster folds into the button's line.
    /// </summary>
    static Button Buton(string ad, GameObject ebeveyn)
    {
        var g = Obje(ad, ebeveyn);
        g.AddComponent<Image>();
        Yazı("Text", g);
        return g.AddComponent<Button>();
    }
    /// <summary>
    /// A sprite that carries only a name, which Göster prints for an Image.
    /// </summary>
    static Sprite Resim(string ad) => new Sprite { name = ad };

    // The scene, as the Unity scene holds it; SceneManager.LoadScene builds it again.
    public static void SahneKur()
    {
        // The game's scripts share this one object. AddComponent runs each script's Awake at once,
        // before the fields below are wired; the fields are in place by the first frame's Start.
        var gc = Obje("GameController");
        gc.tag = "GameController";
        var sm = gc.AddComponent<shapeManger>();
        var shop = gc.AddComponent<Shop>();
        var ay = gc.AddComponent<Ayarlar>();
        gc.AddComponent<IAP>();
        gc.AddComponent<reklam>();
        gc.AddComponent<videoreklam>();
        ay.müzikakynagı = gc.AddComponent<AudioSource>();
        // Each public AudioClip field of shapeManger gets its own clip named after the field, so
        // the clip name printed for an AudioSource tells which field it came from.
        foreach (var f in typeof(shapeManger).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
            f.SetValue(sm, new AudioClip { name = f.Name });

        // The player object; shapeManger, Karakter and the settings' sound source all hold parts
        // of it.
        var kar = sm.Karakter = Obje("Karakter");
        kar.tag = "Player";
        kar.transform.position = new Vector3(0, 0, -5.045f);
        kar.AddComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Static;
        kar.AddComponent<TrailRenderer>();
        ay.seskaynağı = kar.AddComponent<AudioSource>();
        sm.kr = kar.AddComponent<Karakter>();
        sm.kr.spmng = sm;
        sm.kr.particle_havaifişek = kar.AddComponent<ParticleSystem>();
        // One child with a SpriteRenderer per character name, in the same order as the shop's two
        // arrays below.
        sm.karakterSprite = KarakterAdları.Select(a => Obje(a, kar).AddComponent<SpriteRenderer>()).ToArray();
        sm.ÇatalBıçak = Obje("ÇatalBıçak", kar, false);
        shop.MagzadakiKarakterler = KarakterAdları.Select(Resim).ToArray();
        shop.karakterisimleri = KarakterAdları;

        // 105 levels, all hidden, matching the 7 section panels of 15 buttons made further down.
        // Each level holds a SpawnPoint and a goal tagged "tamamla" with a static body, a
        // Top_donut script and a hidden "patlama" child.
        sm.TümLeveller = new GameObject[105];
        for (int i = 0; i < sm.TümLeveller.Length; i++)
        {
            var level = sm.TümLeveller[i] = Obje("Level " + i, null, false);
            Obje("SpawnPoint", level).transform.position = new Vector3(-6, 3, -5);
            var hedef = Obje("Tamamlayıcı", level);
            hedef.tag = "tamamla";
            hedef.transform.position = new Vector3(6, -3, -5);
            hedef.AddComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Static;
            hedef.AddComponent<Top_donut>();
            Obje("patlama", hedef, false);
        }
        // Only level 0 gets the moving obstacle, the ball generator and the hole.
        var engel = Obje("Engel", sm.TümLeveller[0]);
        engel.tag = "engel";
        var hareket = engel.AddComponent<hareketliobje>();
        hareket.maxSüre = 1;
        hareket.haraketeHızı = 2;
        engel.AddComponent<ResetPos>();
        var üretici = Obje("BallGenerator", sm.TümLeveller[0]);
        üretici.transform.position = new Vector3(-2, 4, -5);
        üretici.AddComponent<BallGenerator>();
        üretici.AddComponent<RememberStartPOint>();
        Obje("Hole", sm.TümLeveller[0]).AddComponent<HoleDestoyScript>().transform.position = new Vector3(2, -4, -5);

        // Templates registered with Resources under these names; like any other object, they are
        // also created active at the scene root.
        var şekil = Obje("Shape");
        şekil.AddComponent<Shape>();
        şekil.AddComponent<LineRenderer>();
        şekil.AddComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Kinematic;
        şekil.AddComponent<Çizgi>();
        Resources.Register("Shape", şekil);
        Resources.Register("Line", Obje("Line"));
        var top = Obje("Ball");
        top.AddComponent<Rigidbody2D>();
        Resources.Register("Ball", top);
        Resources.Register("Dust", Obje("Dust"));
        for (int i = 0; i < 4; i++) Resources.Register(i + "", Resim(i + ""));

        var kamera = Obje("Main Camera");
        kamera.tag = "MainCamera";
        kamera.transform.position = new Vector3(0, 0, -10);
        kamera.AddComponent<Camera>().pixelWidth = 2400;
        kamera.AddComponent<Kamera>();
        sm.m_MiktarPanel = Obje("Bar");
        sm.m_MiktarPanel.AddComponent<SpriteRenderer>();
        var kalem = Obje("el_kalem");
        kalem.AddComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Kinematic;
        kalem.AddComponent<SpriteRenderer>();
        kalem.AddComponent<el_kalem>().move_speed = 5;
        sm.TümÇizgilerParent = Obje("TümÇizgilerParent").transform;
        sm.PatlamaEfekt = Obje("PatlamaEfekt", null, false);

        var canvas = Obje("Canvas");
        // One statement creates Anamenupanel, stores it in shapeManger and puts the shop's money
        // text under it.
        shop.AnamenuParaText = Yazı("AnamenuParaText", sm.Anamenupanel = Panel("Anamenupanel", canvas));
        sm.LevellerPanel = Panel("LevellerPanel", canvas);
        sm.BölümPaneller = new GameObject[7];
        sm.LevelButonları = new Button[sm.TümLeveller.Length];
        for (int i = 0; i < sm.LevelButonları.Length; i++)
        {
            // A new section panel opens at every fifteenth index, before that index's button needs
            // it. Buttons 0 to 14 go into "Bölüm 0", 15 to 29 into "Bölüm 1", and 104 into "Bölüm
            // 6"; only "Bölüm 0" starts visible.
            if (i % 15 == 0) sm.BölümPaneller[i / 15] = Panel("Bölüm " + i / 15, sm.LevellerPanel, i == 0);
            // Each button is named "Level i", the same name as level i's object, so
            // GameObject.Find by that name returns whichever active one comes first in the scene
            // list, and the levels were added first.
            sm.LevelButonları[i] = Buton("Level " + i, sm.BölümPaneller[i / 15]);
        }
        var kontrol = sm.KontrolPanel = Panel("KontrolPanel", canvas);
        sm.KontrlpnlLevelText = Yazı("KontrlpnlLevelText", kontrol);
        sm.SilgiSayısıText = Yazı("SilgiSayısıText", kontrol);
        sm.mürekkepyüzdetext = Yazı("mürekkepyüzdetext", kontrol);
        sm.konsolText = Yazı("konsolText", kontrol);
        sm.LevelAtlamaButonu_skip = Buton("LevelAtlamaButonu_skip", kontrol).gameObject;
        sm.GmvrpnlLevelTexxt = Yazı("GmvrpnlLevelTexxt", sm.ÖldüPanel = Panel("ÖldüPanel", canvas));
        sm.oyuntamamlandıPanel = Panel("oyuntamamlandıPanel", canvas);
        sm.LvltmmpnlLevelText = Yazı("LvltmmpnlLevelText", sm.oyuntamamlandıPanel);
        // Three hidden star panels, "Yıldız 1" to "Yıldız 3", under the completion panel.
        sm.oyunbittipanelyıldızlar = Enumerable.Range(1, 3).Select(i => Panel("Yıldız " + i, sm.oyuntamamlandıPanel)).ToArray();
        sm.LevelAtlaPanel = Panel("LevelAtlaPanel", canvas);
        sm.LevelAtlamaPanel_LevelText = Yazı("LevelAtlamaPanel_LevelText", sm.LevelAtlaPanel);
        sm.LevelAtlamaPanel_ParaText = Yazı("LevelAtlamaPanel_ParaText", sm.LevelAtlaPanel);
        sm.LevelAtlamaPanel_AtlamaMiktarıText = Yazı("LevelAtlamaPanel_AtlamaMiktarıText", sm.LevelAtlaPanel);
        sm.LoadPanel = Panel("LoadPanel", canvas);
        sm.cleanPanel = Panel("cleanPanel", canvas);
        sm.creditpanel = Panel("creditpanel", canvas);
        sm.ExitPanel = Panel("ExitPanel", canvas);
        sm.dokunulmaz_çit = Panel("dokunulmaz_çit", canvas);

        var mağaza = shop.MagzaPanel = Panel("MagzaPanel", canvas);
        shop.MagzaKarakterResimi = Obje("MagzaKarakterResimi", mağaza).AddComponent<Image>();
        shop.SatınAlmaButonu = Buton("SatınAlmaButonu", mağaza);
        shop.SeçimButonu = Buton("SeçimButonu", mağaza);
        shop.ParaText = Yazı("ParaText", mağaza);
        shop.karakterAdı = Yazı("karakterAdı", mağaza);
        sm.magzaSilgiSayısıText = Yazı("magzaSilgiSayısıText", mağaza);
        shop.IapPanelText = Yazı("IapPanelText", shop.IAP_PANEL = Panel("IAP_PANEL", canvas));

        ay.AyarPanel = Panel("AyarPanel", canvas);
        ay.sesbuton = Buton("sesbuton", ay.AyarPanel);
        ay.müzikbuton = Buton("müzikbuton", ay.AyarPanel);
        ay.sesaçık = Resim("sesaçık");
        ay.seskapalı = Resim("seskapalı");
        ay.müzikaçık = Resim("müzikaçık");
        ay.müzikkapalı = Resim("müzikkapalı");
        ay.AdminPanel = Panel("AdminPanel", canvas);
        // Active in itself, but hidden while AdminPanel is hidden.
        ay.şifrepanel = Panel("şifrepanel", ay.AdminPanel, true);
        // "type user ..." and "type pass ..." reach these fields only once AdminPanel is shown,
        // since Find needs the whole chain active.
        ay.user = Obje("user", ay.şifrepanel).AddComponent<InputField>();
        ay.pass = Obje("pass", ay.şifrepanel).AddComponent<InputField>();
        ay.admin_onlinepanel = Panel("admin_onlinepanel", ay.AdminPanel);
        ay.adminonlinetext = Yazı("adminonlinetext", ay.admin_onlinepanel);
        ay.admin_panel_yazma_text = Yazı("admin_panel_yazma_text", ay.admin_onlinepanel);
        ay.sistem_text = Yazı("sistem_text", ay.AdminPanel);
        // Yazı always makes an active object, so sistem_text is hidden afterwards.
        ay.sistem_text.gameObject.SetActive(false);
    }
}
