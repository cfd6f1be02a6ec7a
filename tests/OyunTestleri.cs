// One short test a job, through play/'s scene and typed commands, then the rules the jobs rest on.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// All tests drive one shared static scene plus the static Input and PlayerPrefs, so they cannot
/// run side by side. Each test starts with Aç, which relaunches the game, and then reads results
/// from the Ekran text dump or from PlayerPrefs.
/// </summary>
public class OyunTestleri
{
    /// <summary>
    /// Fetched again on every launch, because each launch or scene reload builds new objects and
    /// the earlier component stops being the live one.
    /// </summary>
    static shapeManger sm;

    // A new launch of the game; PlayerPrefs survive unless temiz.
    static void Aç(bool temiz = true, params (string, int)[] kayıtlar)
    {
        // With a null path, PlayerPrefs starts from an empty in-memory table and writes no file.
        // With temiz false, the values from the previous launch stay in place.
        if (temiz) PlayerPrefs.UseFile(null);
        // The seeded keys are set before Oyun.Başlat, so the game sees them at start-up as if they
        // had been saved in an earlier session.
        foreach (var (anahtar, değer) in kayıtlar) PlayerPrefs.SetInt(anahtar, değer);
        // The static store controller is cleared, so purchase state from an earlier test does not
        // carry into this launch.
        IAP.m_StoreController = null;
        Oyun.Başlat();
        sm = GameObject.FindGameObjectWithTag("GameController").GetComponent<shapeManger>();
    }
    static void Yap(params string[] komutlar)
    {
        // Commands run in the given order, each through Oyun.Komut, so later commands act on the
        // state the earlier ones left.
        foreach (var k in komutlar) Oyun.Komut(k);
    }
    static string Ekran => Oyun.Göster();
    /// <summary>
    /// Wins the given level by reporting a hit between Karakter and Tamamlayıcı. The win panel
    /// appears only after a delay (about 1 s in the win test), and the 1.1 s wait covers it.
    /// </summary>
    static void Kazan(int level) => Yap("press shapeManger.LevelSeç " + level, "hit Karakter Tamamlayıcı", "wait 1.1");
    /// <summary>
    /// Draws one stroke to the right at height y. For example, hamle 2 gives down 500, move 550,
    /// move 600, up 600, so the stroke has one move per hamle.
    /// </summary>
    static void Çiz(int y, int hamle = 2)
    {
        Yap("down 500 " + y);
        for (int i = 1; i <= hamle; i++) Yap($"move {500 + 50 * i} {y}");
        Yap($"up {500 + 50 * hamle} {y}");
    }

    [Fact]
    public void Baslangic_ilk_giriste_hediye_verir_ikincide_vermez()
    {
        // On a first launch the gift is 100 coins, 5 erasers, and character 0 owned and selected.
        // Menu music plays on the GameController.
        Aç();
        Assert.Contains("AnamenuParaText \"100\"", Ekran);
        Assert.Contains("GameController at (0.00, 0.00) audio AnamenuMüzik playing", Ekran);
        Assert.Equal(new[] { 5, 1, 0 }, new[] { PlayerPrefs.GetInt("silgi"), PlayerPrefs.GetInt("karakter_0"), PlayerPrefs.GetInt("şuankiseçilino", -1) });
        PlayerPrefs.SetInt("para_", 40);
        // Relaunching without clearing keeps the 40 coins and the 5 erasers, so the gift is given
        // only once.
        Aç(temiz: false);
        Assert.Equal(new[] { 40, 5 }, new[] { PlayerPrefs.GetInt("para_"), PlayerPrefs.GetInt("silgi") });
    }

    [Fact]
    public void Level_listesi_sayfalari_kilitler_ve_yildizlar()
    {
        // Level 0 has 2 stars stored, and kaçakadaraçıkk is 1, so levels up to 1 are open.
        Aç(true, ("0llv", 2), ("kaçakadaraçıkk", 1));
        Yap("press shapeManger.PlayButon__", "press shapeManger.BölümPanelAçGeri");
        Assert.Contains("Level 0 sprite 2 [button] \"0\"", Ekran);
        Assert.Contains("Level 1 sprite 0 [button] \"1\"", Ekran);
        // A level past kaçakadaraçıkk shows as locked; an open level with no stars shows sprite 0.
        Assert.Contains("Level 2 sprite 0 [button, locked] \"2\"", Ekran);
        // Eight page turns reach the page holding the last level, 104.
        for (int i = 0; i < 8; i++) Yap("press shapeManger.BölümPanelAçİleri");
        Assert.Contains("Level 104 sprite 0 [button, locked]", Ekran);
        Assert.DoesNotContain("Bölüm 5", Ekran);
    }

    [Fact]
    public void Level_secilince_karakter_basta_ve_atla_yalniz_en_ileri_levelde()
    {
        Aç(true, ("kaçakadaraçıkk", 1));
        Yap("press shapeManger.PlayButon__", "press shapeManger.LevelSeç 0");
        // Choosing a level puts Karakter at its start point (-6, 3).
        Assert.Contains("Karakter at (-6.00, 3.00)", Ekran);
        Assert.Contains("KontrlpnlLevelText \"LEVEL 0\"", Ekran);
        // With kaçakadaraçıkk at 1, the skip button is absent on level 0 and present on level 1.
        Assert.DoesNotContain("LevelAtlamaButonu_skip", Ekran);
        Yap("press shapeManger.LevelSeç 1");
        Assert.Contains("LevelAtlamaButonu_skip", Ekran);
        // Choosing another level removes the previous level's object.
        Assert.DoesNotContain("Level 0 at", Ekran);
    }

    [Fact]
    public void Cizim_murekkep_harcar_birakinca_duser()
    {
        Aç();
        Yap("press shapeManger.LevelSeç 0", "wait 0.5");
        Çiz(500);
        // Two moves cost 0.175 ink each: 100 - 0.35 = 99.65.
        Assert.Equal(100 - 2 * 0.175f, sm.mürekkepMiktarı, 3);
        Assert.Contains("Shape(Clone) at (0.00, 0.00) layer Chalk Dynamic mass 0.7", Ekran);
        Yap("wait 0.1");
        // After a further 0.1 s the characters turn Dynamic and start to fall.
        Assert.Contains("Karakter at (-6.00, 3.00) Dynamic", Ekran);
        Assert.Contains("Tamamlayıcı at (6.00, -3.00) Dynamic", Ekran);

        // This stroke moves once, then passes over the existing shape. Moves made while over it
        // add nothing, so the new line gets one sub-line against the first line's two.
        Yap("down 500 300", "move 550 300", "over Shape(Clone)", "move 600 300", "move 650 300");
        Assert.Equal(new[] { 2, 1 }, sm.TümÇizgiler.Select(ç => ç.GetComponent<Çizgi>().AltÇizgiler.Count));
        Yap("exit Shape(Clone)");
        sm.mürekkepMiktarı = 0;
        // With the ink at 0, a stroke makes no new line and the count stays at 2.
        Çiz(200);
        Assert.Equal(2, sm.TümÇizgiler.Count);
    }

    [Fact]
    public void Yildiz_esikleri_cizerken_30_50_70_menude_25_50_75()
    {
        Aç();
        Yap("press shapeManger.LevelSeç 0", "down 100 100");
        int x = 100;
        // While drawing, the values sit just around 70, 50 and 30. They fit the stars being
        // counted after the move spends its ink, at 0.175 per move as above. For example, 70.2
        // leaves about 70.03 and gives three stars, while 70.1 leaves about 69.93 and gives two.
        foreach (var (mürekkep, yıldız) in new[] { (70.2f, 3), (70.1f, 2), (50.1f, 1), (30.2f, 1), (30.1f, 0) })
        {
            sm.mürekkepMiktarı = mürekkep;
            Yap($"move {x += 5} 100");
            Assert.Equal(yıldız, sm.YıldızMiktarı);
        }
        // Through MürekkepKontrol no ink is spent. 75 and 50 give the higher star count, 74.9 and
        // 49.9 the lower one, and 25 gives none, so only the 25 limit is strict.
        foreach (var (mürekkep, yıldız) in new[] { (75f, 3), (74.9f, 2), (50f, 2), (49.9f, 1), (25.1f, 1), (25f, 0) })
        {
            sm.mürekkepMiktarı = mürekkep;
            sm.MürekkepKontrol();
            Assert.Equal(yıldız, sm.YıldızMiktarı);
        }
    }

    [Fact]
    public void Kazaninca_yildiz_kaydedilir_sonraki_level_acilir()
    {
        Aç();
        // The count of ads shown so far, so that only ads from this test are checked later.
        int reklamlar = Advertisement.shown.Count;
        Yap("press shapeManger.PlayButon__", "press shapeManger.LevelSeç 0", "wait 0.5");
        Çiz(500);
        Yap("hit Karakter Tamamlayıcı");
        // The win panel is not shown at the moment of the hit.
        Assert.DoesNotContain("oyuntamamlandıPanel", Ekran);
        Yap("wait 1");
        Assert.Contains("oyuntamamlandıPanel\n    LvltmmpnlLevelText \"LEVEL  /  0\"\n    Yıldız 1\n    Yıldız 2\n    Yıldız 3", Ekran);
        // The winning ink gives 3 stars for level 0, and the furthest open level moves from 0 to
        // 1.
        Assert.Equal(new[] { 3, 1 }, new[] { PlayerPrefs.GetInt("0llv"), PlayerPrefs.GetInt("kaçakadaraçıkk") });
        // Exactly one ad, a "video", is shown for the win.
        Assert.Equal("video", Advertisement.shown.Skip(reklamlar).Single());
        Yap("press shapeManger.NextButon___");
        // Next goes back to the level list, where level 1 is now open.
        Assert.Contains("Level 1 sprite 0 [button] \"1\"", Ekran);
        Assert.DoesNotContain("oyuntamamlandıPanel", Ekran);
    }

    [Fact]
    public void Kilit_yalniz_en_ileri_level_kazaninca_acilir()
    {
        Aç(true, ("kaçakadaraçıkk", 3));
        // Winning level 1 while 3 is the furthest open level leaves the unlock at 3; winning level
        // 3 raises it to 4.
        Kazan(1);
        Assert.Equal(3, PlayerPrefs.GetInt("kaçakadaraçıkk"));
        Kazan(3);
        Assert.Equal(4, PlayerPrefs.GetInt("kaçakadaraçıkk"));
    }

    [Fact]
    public void Engele_degince_olur_ve_yeniden_oynar()
    {
        Aç();
        int reklamlar = Advertisement.shown.Count;
        Yap("press shapeManger.PlayButon__", "press shapeManger.LevelSeç 0", "wait 0.5");
        // Ten moves, which gives a longer line.
        Çiz(500, 10);
        Yap("hit Karakter Engel");
        // Karakter touching Engel opens the death panel and shows one "video" ad.
        Assert.Contains("ÖldüPanel\n    GmvrpnlLevelTexxt \"LEVEL  /  0\"", Ekran);
        Assert.Equal("video", Advertisement.shown.Skip(reklamlar).Single());
        // Replay removes the drawn lines and refills the ink to 100.
        Yap("press shapeManger.RePLAY", "wait 0.5");
        Assert.DoesNotContain("ÖldüPanel", Ekran);
        Assert.DoesNotContain("Shape(Clone)", Ekran);
        Assert.Equal(100, sm.mürekkepMiktarı);
        // Tamamlayıcı touching Engel also ends the level.
        Yap("hit Tamamlayıcı Engel");
        Assert.Contains("ÖldüPanel", Ekran);
    }

    [Fact]
    public void Menuye_donunce_cizgiler_ve_leveller_gider()
    {
        Aç();
        Yap("press shapeManger.PlayButon__", "press shapeManger.LevelSeç 0");
        Çiz(500);
        // Going back to the menu removes the level object and the lines, and Karakter returns to
        // (0, 0) as Static.
        Yap("press shapeManger.MenuyeDon");
        Assert.DoesNotContain("Level 0 at", Ekran);
        Assert.DoesNotContain("Shape(Clone)", Ekran);
        Assert.Contains("Anamenupanel", Ekran);
        Assert.Contains("Karakter at (0.00, 0.00) Static", Ekran);
    }

    [Fact]
    public void Silgi_son_cizgiyi_siler_bitince_X()
    {
        Aç();
        Yap("press shapeManger.LevelSeç 0");
        Çiz(500);
        var ilk = sm.TümÇizgiler[0];
        Çiz(300);
        // The eraser removes the newest line, destroying its object as well as dropping it from
        // TümÇizgiler, and uses one eraser (5 to 4).
        Yap("press shapeManger.ÇizgiSil_para");
        Assert.Same(ilk, sm.TümÇizgiler.Single());
        Assert.Single(Engine.Objects, g => g.name == "Shape(Clone)");
        Assert.Equal(4, PlayerPrefs.GetInt("silgi"));
        PlayerPrefs.SetInt("silgi", 0);
        // With no erasers left, the counter shows "X" and the remaining line stays.
        Yap("press shapeManger.ÇizgiSil_para");
        Assert.Contains("SilgiSayısıText \"X\"", Ekran);
        Assert.Single(sm.TümÇizgiler);
    }

    [Fact]
    public void Level_atlama_bedeli_level_carpi_10()
    {
        Aç(true, ("kaçakadaraçıkk", 11));
        // The skip price is the level times 10: level 11 costs 110.
        Yap("press shapeManger.LevelSeç 11", "press shapeManger.LevelAtlamaPanelAç");
        Assert.Contains("LevelAtlamaPanel_AtlamaMiktarıText \"110\"", Ekran);
        // 100 coins are short of 110, so the coin text turns red and neither coins nor unlock
        // change.
        Yap("press shapeManger.LevelAtla_ParaÖde");
        Assert.Contains("LevelAtlamaPanel_ParaText \"100\" RGBA(1, 0, 0, 1)", Ekran);
        Assert.Equal(new[] { 100, 11 }, new[] { PlayerPrefs.GetInt("para_"), PlayerPrefs.GetInt("kaçakadaraçıkk") });
        // Level 10 costs 100, which is paid in full (100 to 0) and closes the panel. The furthest
        // level stays at 11.
        Yap("press shapeManger.LevelAtlamaPanelKapa", "press shapeManger.LevelSeç 10", "press shapeManger.LevelAtlamaPanelAç", "press shapeManger.LevelAtla_ParaÖde");
        Assert.DoesNotContain("LevelAtlaPanel", Ekran);
        Assert.Equal(new[] { 0, 11 }, new[] { PlayerPrefs.GetInt("para_"), PlayerPrefs.GetInt("kaçakadaraçıkk") });
    }

    [Fact]
    public void Son_level_jenerigi_acar_kapaninca_sahne_yeniden_kurulur()
    {
        Aç(true, ("kaçakadaraçıkk", 104));
        // Winning level 104 opens the credits with their music and does not raise the unlock past
        // 104.
        Kazan(104);
        Assert.Contains("creditpanel", Ekran);
        Assert.Contains("audio Credit_sounds playing", Ekran);
        Assert.Equal(104, PlayerPrefs.GetInt("kaçakadaraçıkk"));
        var eski = sm;
        // Closing the credits reloads the scene. The old component then compares equal to null,
        // and a new one is found by tag.
        Yap("press shapeManger.CreditPanelKapa");
        sm = GameObject.FindGameObjectWithTag("GameController").GetComponent<shapeManger>();
        Assert.True(eski == null && sm != null);
        Assert.Contains("AnamenuMüzik playing", Ekran);
        // The 104 stars key reads 0 rather than the -1 default, so it was stored as 0.
        Assert.Equal(new[] { 104, 0 }, new[] { sm.kaçakadaraçık, PlayerPrefs.GetInt("104llv", -1) });
    }

    [Fact]
    public void Magaza_gezer_tam_fiyatla_satin_alir_secer()
    {
        Aç();
        // Back, then forward, lands on character 1, priced 50.
        Yap("press Shop.Magza_PANEL_Aç", "press Shop.Karakter_Geri", "press Shop.Karakter_İleri");
        Assert.Contains("SatınAlmaButonu [button] \"50\"", Ekran);
        Yap("press Shop.KarakterSATIN_Al", "press Shop.KarakterSeç");
        Assert.Contains("SeçimButonu [button] \"SELECTED\"", Ekran);
        // Buying costs 50 (100 to 50), and selecting stores 1 as the current character.
        Assert.Equal(new[] { 50, 1, 1 }, new[] { PlayerPrefs.GetInt("para_"), PlayerPrefs.GetInt("karakter_1"), PlayerPrefs.GetInt("şuankiseçilino") });
        Assert.Contains("  Karakter 1 at", Ekran);
        // Five forward steps from character 1 end on character 4, so paging stops at the last
        // character.
        for (int i = 0; i < 5; i++) Yap("press Shop.Karakter_İleri");
        Assert.Contains("karakterAdı \"Karakter 4\"", Ekran);
        // 50 coins do not buy character 4: both coins and ownership stay unchanged.
        Yap("press Shop.KarakterSATIN_Al");
        Assert.Equal(new[] { 50, 0 }, new[] { PlayerPrefs.GetInt("para_"), PlayerPrefs.GetInt("karakter_4") });

        PlayerPrefs.SetInt("para_", 150);
        // With exactly 150 coins, character 3 is bought and the coins drop to 0.
        Yap("press Shop.Karakter_Geri", "press Shop.KarakterSATIN_Al", "press Shop.Magza_PANEL_Kapa");
        Assert.Equal(new[] { 0, 1 }, new[] { PlayerPrefs.GetInt("para_"), PlayerPrefs.GetInt("karakter_3") });
        Assert.DoesNotContain("MagzaPanel", Ekran);
    }

    [Fact]
    public void Paketler_odenmeden_eklenmez_odenince_eklenir()
    {
        Aç();
        // Without payment, packs 1 and 4 add neither coins nor erasers.
        Yap("press Shop.IapPanelAç", "press IAP.paket1_satınal", "press IAP.paket4_satınal");
        Assert.Equal(new[] { 100, 5 }, new[] { PlayerPrefs.GetInt("para_"), PlayerPrefs.GetInt("silgi") });
        // The static flag is reset in finally, so a failing purchase cannot leave paying switched
        // on for later tests.
        UnityPurchasing.paysForTest = true;
        try
        {
            foreach (var paket in Enumerable.Range(1, 5)) Yap($"press IAP.paket{paket}_satınal");
        }
        finally { UnityPurchasing.paysForTest = false; }
        // All five packs together add 8000 coins and 300 erasers to the starting 100 and 5.
        Assert.Equal(new[] { 8100, 305 }, new[] { PlayerPrefs.GetInt("para_"), PlayerPrefs.GetInt("silgi") });
        Assert.Contains("IapPanelText \"8,100\"", Ekran);
    }

    [Fact]
    public void Reklam_izle_odullu_videoyu_gosterir()
    {
        Aç();
        Yap("press Shop.Reklamİzle");
        Assert.Equal("rewardedVideo", Advertisement.shown.Last());
    }

    [Fact]
    public void Ayarlar_ses_ve_muzik_kapanir_yeniden_acilista_kalir()
    {
        Aç();
        // Sound goes off, and music is toggled twice, which leaves it on.
        Yap("press Ayarlar.Ayar_Panel_Aç", "press Ayarlar.sesaçkapa", "press Ayarlar.müzikaçkapa", "press Ayarlar.müzikaçkapa");
        Assert.Contains("sesbuton sprite seskapalı", Ekran);
        Assert.Contains("müzikbuton sprite müzikaçık", Ekran);
        Yap("press Ayarlar.müzikaçkapa", "press Ayarlar.Ayar_Panel_Kapa");
        // Relaunching keeps the settings: Karakter's audio and the menu music both come up muted.
        Aç(temiz: false);
        Assert.Contains("Karakter at (0.00, 0.00) Static mass 1 audio muted", Ekran);
        Assert.Contains("AnamenuMüzik playing muted", Ekran);
        Assert.DoesNotContain("AyarPanel", Ekran);
    }

    [Fact]
    public void Sosyal_butonlar_adresleri_acar()
    {
        Aç();
        // OpenURL writes to Console, so output is captured here and the original writer is
        // restored in finally.
        var çıktı = new StringWriter();
        var eski = Console.Out;
        Console.SetOut(çıktı);
        try { Yap("press Ayarlar.facebuton", "press Ayarlar.instabuton"); }
        finally { Console.SetOut(eski); }
        Assert.Contains("OpenURL: https://www.facebook.com/", çıktı.ToString());
        Assert.Contains("OpenURL: https://www.instagram.com/", çıktı.ToString());
    }

    [Fact]
    public void Admin_yedi_dokunusla_acilir_giris_ve_kilitleri_acar()
    {
        Aç();
        // Six presses do not open the admin panel; the seventh does.
        for (int i = 0; i < 6; i++) Yap("press Ayarlar.AdminPanelArtır");
        Assert.DoesNotContain("AdminPanel", Ekran);
        Yap("press Ayarlar.AdminPanelArtır");
        Assert.Contains("sistem_text \"Date: [", Ekran);
        // A wrong password keeps the panel closed, and one more press does not reopen it, so the
        // count has started over.
        Yap("type user studioadmin", "type pass yanlış", "press Ayarlar.LogIn");
        Assert.DoesNotContain("AdminPanel", Ekran);
        Yap("press Ayarlar.AdminPanelArtır");
        Assert.DoesNotContain("AdminPanel", Ekran);

        // Six presses after that eighth one reach seven again and open the panel.
        for (int i = 0; i < 6; i++) Yap("press Ayarlar.AdminPanelArtır");
        Yap("type user studioadmin", "type pass <ADMIN_PASSWORD_PLACEHOLDER>", "press Ayarlar.LogIn",
            "press Ayarlar.paraeklendi 500", "press Ayarlar.unlocklevel");
        Assert.Contains("adminonlinetext \"STUDIO Admin Online\"", Ekran);
        Assert.Contains("\"Added 500 coins / Unlock all levels: 104 / \"", Ekran);
        // Unlocking makes every level button interactable.
        Assert.All(sm.LevelButonları, b => Assert.True(b.interactable));
        Yap("press Ayarlar.unlockcharacter", "press Ayarlar.AdminPanelKapa");
        Assert.Equal(1, PlayerPrefs.GetInt("karakter_4"));
        Assert.DoesNotContain("AdminPanel", Ekran);
    }

    [Fact]
    public void Geri_tusu_cikis_panelini_acar_cik_oyunu_bitirir()
    {
        Aç();
        // Escape opens the exit panel; Quit only sets quitRequested, which is static and so is
        // reset afterwards.
        Yap("key Escape");
        Assert.Contains("ExitPanel", Ekran);
        Yap("press shapeManger.ExitPanelKapa");
        Assert.DoesNotContain("ExitPanel", Ekran);
        Yap("press shapeManger.Oyundan_Çık");
        Assert.True(Application.quitRequested);
        Application.quitRequested = false;
    }

    [Fact]
    public void Level_nesneleri_engel_top_delik_ve_konum_sifirlama()
    {
        Aç();
        Yap("press shapeManger.LevelSeç 0", "wait 1");
        var engel = GameObject.Find("Engel").transform;
        // Samples Engel's height over twelve 0.2 s steps to show that it moves both up and down.
        var adımlar = Enumerable.Range(0, 12).Select(_ => { float y = engel.position.y; Yap("wait 0.2"); return engel.position.y - y; }).ToList();
        Assert.Contains(adımlar, d => d > 0);
        Assert.Contains(adımlar, d => d < 0);
        Assert.Contains("Ball(Clone) at (-2.00, 4.00)", Ekran);
        Yap("wait 2");
        // After 2 more seconds there is still only one ball.
        Assert.Single(Engine.Objects, g => g.name == "Ball(Clone)");
        // The ball reaching the hole leaves dust at the hole's place (2, -4) and removes both the
        // ball and the hole.
        Yap("hit Hole Ball(Clone)");
        Assert.Contains("Dust(Clone) at (2.00, -4.00)", Ekran);
        Assert.DoesNotContain("Ball(Clone)", Ekran);
        Assert.DoesNotContain("Hole", Ekran);
        Yap("hit Karakter Tamamlayıcı", "wait 1.5");
        // After a win, Engel's height is back to 0.
        Assert.Equal(0, engel.position.y);
    }

    [Fact]
    public void Kalem_parmak_varken_gorunur_ve_ona_gider()
    {
        Aç();
        Yap("down 2400 1080");
        // While the finger is down, the pen is half visible and has a velocity toward the finger.
        Assert.Contains("el_kalem at (0.00, 0.00) Kinematic mass 1 velocity (44.44, 25.00) alpha 0.47", Ekran);
        Yap("up 2400 1080", "wait 0.02");
        // After release and 0.02 s, the pen has no velocity and is fully transparent.
        Assert.Contains("el_kalem at (0.00, 0.00) Kinematic mass 1 alpha 0\n", Ekran);
    }

    [Fact]
    public void Kamera_16_9_oranini_kurar()
    {
        Aç();
        // The camera's aspect is set to 1.78, about 16:9.
        Assert.Contains("Main Camera at (0.00, 0.00) aspect 1.78", Ekran);
    }
}
