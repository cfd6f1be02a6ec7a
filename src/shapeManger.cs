/*
 * Runs the game loop of a line-drawing puzzle. While Basılabilir is set, a mouse drag builds a
 * "Shape" object out of "Line" segments. Each segment uses up ink, and the ink left gives a 0–3
 * star rating. Letting go makes the line physical and, 0.1 s later, lets the character (kr) and
 * donut fall from their static hold. Death, level completion, replay and menu return each reset
 * the same shared state (points lists, trail, panels, body types). Most of them set
 * LevelTammalandı_bool and clear it again through a delayed Invoke. Unlocked levels, stars per
 * level and eraser count are kept in PlayerPrefs. Level skips are paid with the coin balance in
 * Shop.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class shapeManger : MonoBehaviour
{
    public int silgiSayısı;
    public Text SilgiSayısıText;
    public Text magzaSilgiSayısıText;
    public GameObject cleanPanel;
    public GameObject LoadPanel;
    public GameObject creditpanel;
    public GameObject LevelAtlaPanel;
    /// <summary>
    /// Coin cost of skipping the current level, set as level × 10 when the skip panel opens.
    /// </summary>
    public int LevelAtlamaMiktarı;
    public Text LevelAtlamaPanel_LevelText;
    public Text LevelAtlamaPanel_ParaText;
    public Text LevelAtlamaPanel_AtlamaMiktarıText;
    public AudioClip Oyunmüzik;
    public AudioClip AnamenuMüzik;
    public AudioClip Credit_sounds;
    public AudioClip çizgiçekme_sesi;
    public AudioClip ölme_sesi;
    public AudioClip leveltamamlandı_sesi;
    public AudioSource sesKaynagı;
    public Ayarlar ayrl;
    public GameObject dokunulmaz_çit;
    public GameObject ExitPanel;
    public GameObject KontrolPanel;
    public GameObject[] BölümPaneller;
    public int bölümpanelint;

    public void LoadPanelAç()
    {
        LoadPanel.SetActive(true);
        // Invoke calls by method name, so renaming LoadPanelKapa would quietly stop the loading
        // panel from closing after 1.2 s.
        Invoke("LoadPanelKapa", 1.2f);
    }
    public void LoadPanelKapa()
    {
        LoadPanel.SetActive(false);
    }
    void Start()
    {
        // The trail and the sound source both come from Karakter, so it must be assigned in the
        // Inspector before Start.
        trenderer = Karakter.GetComponent<TrailRenderer>();
        sesKaynagı = Karakter.GetComponent<AudioSource>();
        shop = GetComponent<Shop>();
        ayrl = GetComponent<Ayarlar>();
        ayrl.müzikakynagı.clip = AnamenuMüzik;
        ayrl.müzikakynagı.Play();
        rklm = GetComponent<reklam>();
        trenderer.Clear();
        trenderer.enabled = true;
        Basılabilir = false;
        // YıldızKontrol fills Level_x_kaçYıldız from PlayerPrefs. The star total summed at the end
        // of Start depends on that.
        YıldızKontrol();
        Anamenupanel.SetActive(true);
        mürekkepMiktarı = 100;
        silgiSayısı = PlayerPrefs.GetInt("silgi", silgiSayısı);
        SilgiSayısıText.text = silgiSayısı.ToString();
        magzaSilgiSayısıText.text = silgiSayısı.ToString();
        dokunulmaz_çit.SetActive(true);
        KilitKontrol();

        for (int i = 0; i < Level_x_kaçYıldız.Length; i++)
        {
            // Adds onto the field's current value rather than resetting it first.
            toplamyıldız += Level_x_kaçYıldız[i];
        }

    }
    public void Öldü()
    {
        ÇizgiÇekmeSesiKapat();
        sesKaynagı.Play();
        // Death resets the drawing state: clearing points2 and points3 makes the next drag start a
        // fresh line. Both bodies are frozen static, and the flag set here is cleared 0.5 s later.
        sesKaynagı.PlayOneShot(ölme_sesi);


        dokunulmaz_çit.SetActive(true);
        FrontPOint = new Vector3(0, 0, 0);
        points3 = null;
        points2 = null;

        ÖldüPanel.SetActive(true);
        LevelTammalandı_bool = true;
        PatlamaEfekt.SetActive(true);
        patlamaEfekt2.SetActive(true);
        Invoke("LeveltamamnlandıboolKAPAT", .5f);
        Basılabilir = false;
        GmvrpnlLevelTexxt.text = "LEVEL \n " + kaçıncılevel;
        // donut is assigned only in LevelSeç, so this path relies on a level having been loaded.
        kr.AgırlıkKontrol(1);
        donut.AgırlıkKontrol(1);
        KontrolPanel.SetActive(false);
        trenderer.Clear();
        trenderer.enabled = true;
        LevelAtlaPanel.SetActive(false);

        rklm.ReklamÇıkar();
    }
    public void MenuyeDon()
    {
        ayrl.müzikakynagı.clip = AnamenuMüzik;
        ayrl.müzikakynagı.Play();
        LoadPanelAç();
        LevelAtlaPanel.SetActive(false);
        ÇizgiÇekmeSesiKapat();

        trenderer.Clear();
        trenderer.enabled = false;
        LevelTammalandı_bool = true;
        dokunulmaz_çit.SetActive(true);
        Invoke("LeveltamamnlandıboolKAPAT", .5f);
        oyuntamamlandıPanel.SetActive(false);
        Anamenupanel.SetActive(true);
        LevellerPanel.SetActive(false);
        ÖldüPanel.SetActive(false);
        mürekkepMiktarı = 100;
        MürekkepKontrol();
        ÇizgileriTemizle();
        for (int i = 0; i < TümLeveller.Length; i++)
        {
            TümLeveller[i].SetActive(false);
        }
        Karakter.transform.position = new Vector3(0f, 0f, -5.045f);
        Basılabilir = false;
        kr.AgırlıkKontrol(1);
        // The null check covers a return to the menu before any level has set donut.
        if (donut != null)
        {
            donut.AgırlıkKontrol(1);
        }
        FrontPOint = new Vector3(0, 0, 0);
        points3 = null;
        points2 = null;
        KontrolPanel.SetActive(false);

    }
    /// <summary>
    /// Clears the transition flag and re-freezes both bodies. Both may be null before the first
    /// level loads, hence the checks.
    /// </summary>
    public void LeveltamamnlandıboolKAPAT()
    {

        LevelTammalandı_bool = false;

        if (kr != null)
        {
            kr.AgırlıkKontrol(1);
        }
        if (donut != null)
        {
            donut.AgırlıkKontrol(1);
        }
        PatlamaEfekt.SetActive(false);
        if (patlamaEfekt2 != null)
        {
            patlamaEfekt2.SetActive(false);
        }

    }
    public void LeveltamamnlandıboolAÇ()
    {
        LevelTammalandı_bool = true;
    }
    public void RePLAY()
    {
        ayrl.müzikakynagı.clip = Oyunmüzik;
        ayrl.müzikakynagı.Play();
        LoadPanelAç();
        ÇizgiÇekmeSesiKapat();
        trenderer.Clear();
        trenderer.enabled = false;
        KontrolPanel.SetActive(true);
        LevelTammalandı_bool = true;
        Invoke("LeveltamamnlandıboolKAPAT", .5f);
        oyuntamamlandıPanel.SetActive(false);
        Anamenupanel.SetActive(false);
        LevellerPanel.SetActive(false);
        ÖldüPanel.SetActive(false);
        ÇizgileriTemizle();
        // LevelSeç runs after the trail was disabled above and turns it back on, so the trail ends
        // up enabled. It also clears the lines again and reactivates only the current level.
        LevelSeç(kaçıncılevel);
        mürekkepMiktarı = 100;
        MürekkepKontrol();
        kr.AgırlıkKontrol(1);
        donut.AgırlıkKontrol(1);
        kr.velocitySıfırla();
        dokunulmaz_çit.SetActive(false);
    }
    public void MürekkepKontrol()
    {
        // Ink is a float from 0 to 100, so 60 gives a bar scale of 0.6. Stars here use 25/50/75,
        // while SetPoints uses 30/50/70. For example, 28 ink rates 1 star here and 0 in SetPoints.
        m_MiktarPanel.transform.localScale = new Vector3(mürekkepMiktarı / 100, 1, 1);

        if (mürekkepMiktarı <= 25)
        {
            YıldızMiktarı = 0;
        }
        else if (mürekkepMiktarı < 50)
        {
            YıldızMiktarı = 1;
        }
        else if (mürekkepMiktarı < 75)
        {
            YıldızMiktarı = 2;
        }
        else if (mürekkepMiktarı <= 100)
        {
            YıldızMiktarı = 3;
        }
    }
    public void CreditPanelKapa()
    {
        creditpanel.SetActive(false);
        // Reloading the active scene throws away all runtime state after the credits.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }
    public void LevelTamamlandı___()
    {
        ÇizgiÇekmeSesiKapat();
        LevelAtlaPanel.SetActive(false);

        // Level 104 and above shows the credits and does not advance the unlock counter.
        if (kaçıncılevel >= 104)
        {
            creditpanel.SetActive(true);
            ayrl.müzikakynagı.clip = Credit_sounds;
            ayrl.müzikakynagı.Play();
        }

        else if (kaçakadaraçık == kaçıncılevel)
        {
            kaçakadaraçık++;
            PlayerPrefs.SetInt("kaçakadaraçıkk", kaçakadaraçık);
        }
        rklm.ReklamÇıkar();
        KilitKontrol();
        dokunulmaz_çit.SetActive(true);
        sesKaynagı.PlayOneShot(leveltamamlandı_sesi);
        ÇatalBıçak.SetActive(true);
        for (int i = 0; i < karakterSprite.Length; i++)
        {
            karakterSprite[i].color = new Color32(255, 255, 255, 255);
        }
        LeveltamamnlandıboolAÇ();
        Invoke("LeveltamamnlandıboolKAPAT", .7f);
        Basılabilir = false;
        for (int i = 0; i < oyunbittipanelyıldızlar.Length; i++)
        {
            oyunbittipanelyıldızlar[i].SetActive(false);
        }

        // Turns on the first YıldızMiktarı star icons, so oyunbittipanelyıldızlar needs at least
        // three entries.
        for (int i = 0; i < YıldızMiktarı; i++)
        {
            oyunbittipanelyıldızlar[i].SetActive(true);
        }

        // Saves this run's star count for the level, even when it is lower than a stored earlier
        // result.
        YıldızKaydet(YıldızMiktarı);
        // The result panel opens one second later, which leaves time for the completion sound and
        // the 0.7 s flag reset.
        Invoke("OyunTamamlandıPanelAç", 1);
        LvltmmpnlLevelText.text = "LEVEL \n " + kaçıncılevel;

        kr.AgırlıkKontrol(1);
        donut.AgırlıkKontrol(1);
        FrontPOint = new Vector3(0, 0, 0);
        points3 = null;
        points2 = null;
        KontrolPanel.SetActive(false);
        trenderer.Clear();
        trenderer.enabled = false;
    }
    public void OyunTamamlandıPanelAç()
    {
        ÇizgileriTemizle();
        mürekkepMiktarı = 100;
        // Moves the character to a fixed holding position while the result panel is shown.
        kr.transform.position = new Vector3(-8.88f, 4.71f, -5f);
        MürekkepKontrol();
        oyuntamamlandıPanel.SetActive(true);
        TümLeveller[kaçıncılevel].SetActive(false);
    }
    public void PlayButon__()
    {
        Anamenupanel.SetActive(false);
        LevellerPanel.SetActive(true);
    }
    public void NextButon___()
    {
        LevellerPanel.SetActive(true);
        oyuntamamlandıPanel.SetActive(false);
    }
    public void YıldızKaydet(int YıldızKaçTane)
    {
        Level_x_kaçYıldız[kaçıncılevel] = YıldızKaçTane;
        // The key is the level index followed by "llv", so level 7 is stored under "7llv".
        PlayerPrefs.SetInt(kaçıncılevel + "llv", Level_x_kaçYıldız[kaçıncılevel]);
        YıldızKontrol();
    }
    public void YıldızKontrol()
    {
        Level_x_kaçYıldız = new int[TümLeveller.Length];
        for (int i = 0; i < Level_x_kaçYıldız.Length; i++)
        {
            Level_x_kaçYıldız[i] = PlayerPrefs.GetInt(i + "llv", Level_x_kaçYıldız[i]);
            // Each level button's sprite is loaded from Resources by the star count as text ("0"
            // to "3"). LevelButonları must be at least as long as TümLeveller.
            LevelButonları[i].image.sprite = Resources.Load<Sprite>(Level_x_kaçYıldız[i] + "");
            LevelButonları[i].GetComponentInChildren<Text>().text = i + "";
        }

    }
    public void LevelSeç(int hangilevel)
    {
        LoadPanelAç();
        trenderer.Clear();
        trenderer.enabled = true;
        LevelTammalandı_bool = true;
        kr.velocitySıfırla();
        LevelTammalandı_bool = true;
        Invoke("LeveltamamnlandıboolKAPAT", .3f);
        ayrl.müzikakynagı.clip = Oyunmüzik;
        ayrl.müzikakynagı.Play();

        // Drawing is enabled at once and again by BasılabilirYap after 0.2 s.
        Dokunulmaz_bool = false;
        Basılabilir = true;

        ÇatalBıçak.SetActive(false);
        for (int i = 0; i < karakterSprite.Length; i++)
        {
            karakterSprite[i].color = new Color32(207, 207, 207, 255);
        }
        kaçıncılevel = hangilevel;
        ÇizgileriTemizle();
        LevellerPanel.SetActive(false);
        // At 0.175 ink per segment, a full 100 lasts about 571 segments.
        m_azalmaMiktarı = .175f;

        for (int i = 0; i < TümLeveller.Length; i++)
        {
            TümLeveller[i].SetActive(false);
        }
        // Only the chosen level is active, so the GameObject.Find calls below, which skip inactive
        // objects, return that level's "SpawnPoint" and "Tamamlayıcı". The donut must have a child
        // named "patlama".
        TümLeveller[kaçıncılevel].SetActive(true);

        BaşlangıçNoktası = GameObject.Find("SpawnPoint").gameObject.transform;
        donut = GameObject.Find("Tamamlayıcı").gameObject.GetComponent<Top_donut>();
        patlamaEfekt2 = donut.transform.Find("patlama").gameObject;
        Karakter.transform.position = BaşlangıçNoktası.position;
        Invoke("BasılabilirYap", .2f);

        KontrolPanel.SetActive(true);
        KontrlpnlLevelText.text = "LEVEL " + kaçıncılevel;

        dokunulmaz_çit.SetActive(false);
        // The paid skip button is hidden for a level already passed and for level 104.
        if (kaçakadaraçık > kaçıncılevel || kaçıncılevel == 104)
        {
            LevelAtlamaButonu_skip.SetActive(false);
        }
        else
        {
            LevelAtlamaButonu_skip.SetActive(true);
        }
    }
    public void BasılabilirYap()
    {
        Basılabilir = true;
    }
    public void ÇizgileriTemizle()
    {
        for (int i = 0; i < TümÇizgiler.Count; i++)
        {
            Destroy(TümÇizgiler[i]);
        }
        // A new empty list replaces the old one after every line object is destroyed.
        TümÇizgiler = new List<GameObject>(0);
    }
    public void EliniÇekti()
    {
        // Does nothing beyond stopping the sound unless a line is being drawn. The line turns
        // dynamic, is reparented, and G is cleared so Update stops extending it. The bodies are
        // released 0.1 s later through kgAgırlıkkontrol0.
        ÇizgiÇekmeSesiKapat();
        if (G != null)
        {
            G.GetComponent<Rigidbody2D>().bodyType = RigidbodyType2D.Dynamic;
            G.GetComponent<Çizgi>().AğırlıkBelirle();
            G.AddComponent<dokunulmaz>();
            G.transform.parent = TümÇizgilerParent;
            G = null;
            points3 = null;
            points2 = null;
            OyunBaşladı = true;
            Invoke("kgAgırlıkkontrol0", .1f);
        }

    }
    public void KilitKontrol()
    {
        kaçakadaraçık = PlayerPrefs.GetInt("kaçakadaraçıkk", kaçakadaraçık);
        for (int i = 0; i < LevelButonları.Length; i++)
        {
            LevelButonları[i].interactable = false;
        }

        // The bound is inclusive, so kaçakadaraçık 2 enables buttons 0, 1 and 2. The value must
        // stay below LevelButonları.Length.
        for (int i = 0; i <= kaçakadaraçık; i++)
        {
            LevelButonları[i].interactable = true;
        }
    }
    public void LevelAtlamaPanelAç()
    {
        LevelAtlaPanel.SetActive(true);
        LevelAtlamaPanel_LevelText.text = "LEVEL " + kaçıncılevel;
        LevelAtlamaPanel_ParaText.text = shop.para.ToString("#,##0");
        // For example, level 12 costs 120 coins and level 0 costs nothing.
        LevelAtlamaMiktarı = kaçıncılevel * 10;
        LevelAtlamaPanel_AtlamaMiktarıText.text = LevelAtlamaMiktarı.ToString();
        LevelAtlamaPanel_ParaText.color = Color.white;
        dokunulmaz_çit.SetActive(true);
    }
    public void LevelAtla_ParaÖde()
    {
        // Paying runs the normal completion path, so stars are saved from whatever ink is left at
        // that moment. A shortfall only turns the balance text red.
        if (shop.para >= LevelAtlamaMiktarı)
        {
            shop.ParaEkle(-LevelAtlamaMiktarı);
            LevelAtlamaPanelKapa();
            LevelTamamlandı___();
        }
        else
        {
            LevelAtlamaPanel_ParaText.color = Color.red;
        }
    }
    public void LevelAtlamaPanelKapa()
    {
        LevelAtlaPanel.SetActive(false);
        dokunulmaz_çit.SetActive(false);
    }
    public void ÇizgiÇekmeSesiKapat()
    {
        // Takes away the looping draw clip and turns looping off, so the drawing sound does not
        // repeat.
        sesKaynagı.clip = null;
        sesKaynagı.loop = false;
    }
    float Constant = 3.6f;
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ExitPanelAç();
        }
        KonsolYazdır();
        if (Basılabilir && !Dokunulmaz_bool)
        {
            // A press starts a new line only while ink remains. The "Shape" prefab must have a
            // Rigidbody2D and a Çizgi component, which EliniÇekti and SetPoints use.
            if (Input.GetMouseButtonDown(0) && mürekkepMiktarı > 0)
            {

                G = Instantiate(Resources.Load("Shape")) as GameObject;
                TümÇizgiler.Add(G);
                sesKaynagı.clip = çizgiçekme_sesi;
                sesKaynagı.loop = true;
                sesKaynagı.Play();
            }

            if (Input.GetMouseButton(0))
            {

            }
            if (Input.GetMouseButtonUp(0))
            {
                EliniÇekti();

            }
        }

        // Runs outside the Basılabilir check, so the current line keeps following the mouse every
        // frame until release. updateLine itself checks Basılabilir and ink.
        if (G != null)
        {
            updateLine(Camera.main.ScreenToWorldPoint(Input.mousePosition));
        }
    }
    public void kgAgırlıkkontrol0()
    {
        kr.AgırlıkKontrol(0);
        if (donut != null)
        {
            donut.AgırlıkKontrol(0);
        }
    }
    /// <summary>
    /// The first call only records a starting point. After that, moves of 0.01 or less are ignored,
    /// moves up to 0.05 are taken as they are, and longer moves are capped at 3.25 units from the
    /// last point. For example, a last point of (0,0) and a mouse at (5,0) add (3.25,0).
    /// </summary>
    public void updateLine(Vector2 MousePos)
    {
        if (Basılabilir && mürekkepMiktarı > 0)
        {
            if (points3 == null)
            {
                points3 = new List<Vector3>();
                points2 = new List<Vector2>();
                SetPoints(MousePos);
                return;
            }
            if (Vector2.Distance(points3.Last(), MousePos) > .01f)
            {
                if (Vector2.Distance(points3.Last(), MousePos) > .05f)
                {
                    Clamped = MousePos - points2.Last();
                    SetPoints(points2.Last() + Vector2.ClampMagnitude(Clamped, 3.25f));
                }
                else
                {
                    SetPoints(MousePos);
                }
            }
        }
    }
    public void ÇizgiSil_para()
    {
        silgiSayısı = PlayerPrefs.GetInt("silgi", silgiSayısı);
        SilgiSayısıText.text = silgiSayısı.ToString();
        magzaSilgiSayısıText.text = silgiSayısı.ToString();
        if (TümÇizgiler.Count > 0 && silgiSayısı > 0)
        {
            CleanPanelAç();
            // Removes only the most recent line and uses up one eraser. If there are no lines but
            // erasers remain, nothing happens.
            Destroy(TümÇizgiler[TümÇizgiler.Count - 1].gameObject);
            TümÇizgiler.Remove(TümÇizgiler[TümÇizgiler.Count - 1]);
            SilgiEkle(-1);
            Invoke("CleanPanelKapa", 1.1f);
        }
        else if (silgiSayısı <= 0)
        {
            SilgiSayısıText.text = "X";
        }

    }
    public void SilgiEkle(int miktar)
    {
        silgiSayısı += miktar;
        // Saved at once, so the PlayerPrefs read in ÇizgiSil_para and Start sees the new count.
        PlayerPrefs.SetInt("silgi", silgiSayısı);

        SilgiSayısıText.text = silgiSayısı.ToString();
        magzaSilgiSayısıText.text = silgiSayısı.ToString();
    }
    public void CleanPanelAç()
    {
        cleanPanel.SetActive(true);
    }
    public void CleanPanelKapa()
    {
        cleanPanel.SetActive(false);
    }
    Vector2 lastPoint;
    Vector2 previouspoint;
    Vector2 Clamped;
    float tangent;
    float Xsc;
    List<Vector2> points2;
    List<Vector3> points3;
    Vector3 FrontPOint;
    /// <summary>
    /// Adds a point and, from the second point on, places a segment at the previous point. The
    /// segment is turned by the slope angle, with 180° added when moving left, and stretched by
    /// distance/4. For example, (0,0)→(-1,1) gives atan(-1) = -45°, plus 180 = 135°. A vertical
    /// move divides by zero to ±infinity, and atan then gives ±90°.
    /// </summary>
    void SetPoints(Vector2 point)
    {

        FrontPOint.Set(point.x, point.y, -.2f);
        points3.Add(FrontPOint);
        points2.Add(point);
        if (points2.Count > 1)
        {
            GameObject segment = Instantiate(Resources.Load("Line")) as GameObject;
            lastPoint = points2[points2.Count - 1];
            previouspoint = points2[points2.Count - 2];
            segment.transform.position = previouspoint;
            tangent = (lastPoint.y - previouspoint.y) / (lastPoint.x - previouspoint.x);

            if ((lastPoint.x - previouspoint.x) >= 0)
            {
                segment.transform.localEulerAngles = new Vector3(0, 0, Mathf.Atan(tangent) * Mathf.Rad2Deg);
            }
            else
            {
                segment.transform.localEulerAngles = new Vector3(0, 0, Mathf.Atan(tangent) * Mathf.Rad2Deg + 180f);
            }
            Xsc = Vector2.Distance(lastPoint, previouspoint) / 4.0f;
            segment.transform.localScale = new Vector3(Xsc, .1f, 1);

            // The bar is scaled before the clamp, so a last segment can briefly show a value below
            // zero before the ink is held at 0.
            mürekkepMiktarı -= m_azalmaMiktarı;
            m_MiktarPanel.transform.localScale = new Vector3(mürekkepMiktarı / 100, 1, 1);
            mürekkepMiktarı = Mathf.Clamp(mürekkepMiktarı, 0, 100);

            if (mürekkepMiktarı <= 30)
            {
                YıldızMiktarı = 0;
            }
            else if (mürekkepMiktarı < 50)
            {
                YıldızMiktarı = 1;
            }
            else if (mürekkepMiktarı < 70)
            {
                YıldızMiktarı = 2;
            }
            else if (mürekkepMiktarı <= 100)
            {
                YıldızMiktarı = 3;
            }

            // The segment is parented to the line being drawn and recorded in its
            // Çizgi.AltÇizgiler list, so destroying the line removes its segments too.
            segment.transform.parent = G.transform;
            G.GetComponent<Çizgi>().AltÇizgiler.Add(segment);
        }


    }
    public void BölümPanelAçİleri()
    {
        bölümpanelint++;
        BölümPanelAçKONTROL();
    }
    public void BölümPanelAçGeri()
    {
        bölümpanelint--;
        BölümPanelAçKONTROL();
    }
    public void BölümPanelAçKONTROL()
    {
        // Clamps the page index. With three panels, going forward from 2 stays at 2.
        bölümpanelint = Mathf.Clamp(bölümpanelint, 0, BölümPaneller.Length - 1);

        for (int i = 0; i < BölümPaneller.Length; i++)
        {
            BölümPaneller[i].SetActive(false);
        }
        BölümPaneller[bölümpanelint].SetActive(true);

    }
    public void KonsolYazdır()
    {
        // Runs every frame from Update and shows the ink rounded to a whole percent.
        mürekkepyüzdetext.text = "%" + Mathf.Round(mürekkepMiktarı);

        konsolText.text = "Mürekkep Miktarı: %" + Mathf.Round(mürekkepMiktarı) +
           "\n Yıldız Miktarı: " + (YıldızMiktarı) + "\n ";
    }
    public void ExitPanelAç()
    {
        ExitPanel.SetActive(true);
    }
    public void ExitPanelKapa()
    {
        ExitPanel.SetActive(false);
    }
    public void Oyundan_Çık()
    {
        Application.Quit();
    }
    public TrailRenderer trenderer;
    public SpriteRenderer[] karakterSprite;
    public GameObject ÇatalBıçak;
    public GameObject PatlamaEfekt;
    public GameObject patlamaEfekt2;
    public bool LevelTammalandı_bool;
    public Text LvltmmpnlLevelText;
    public Text GmvrpnlLevelTexxt;
    public Text KontrlpnlLevelText;
    public GameObject oyuntamamlandıPanel;
    public GameObject LevellerPanel;
    public GameObject Anamenupanel;
    public GameObject ÖldüPanel;
    public Button[] LevelButonları;
    public GameObject Karakter;
    public GameObject[] TümLeveller;
    public int kaçıncılevel;
    /// <summary>
    /// Highest unlocked level index, saved under "kaçakadaraçıkk".
    /// </summary>
    public int kaçakadaraçık;
    public int[] Level_x_kaçYıldız;
    public GameObject[] oyunbittipanelyıldızlar;
    public Transform BaşlangıçNoktası;
    public float mürekkepMiktarı;
    public float m_azalmaMiktarı;
    public GameObject m_MiktarPanel;
    public float[] mürekkepAzalmaMiktarları;
    public Text mürekkepyüzdetext;
    public Text konsolText;
    public int YıldızMiktarı;
    public Karakter kr;
    public bool OyunBaşladı;
    public bool Basılabilir;
    public bool Dokunulmaz_bool;
    public List<GameObject> TümÇizgiler;
    public Transform TümÇizgilerParent;
    /// <summary>
    /// The line being drawn. It is null when no drag is in progress.
    /// </summary>
    GameObject G;
    public Top_donut donut;
    public int toplamyıldız;
    public Shop shop;
    public reklam rklm;
    public GameObject LevelAtlamaButonu_skip;
}
