// One short test a job, through play/'s scene and typed commands, then the rules the jobs rest on.
using System.Linq;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class OyunTestleri
{
    // A new launch of the game; PlayerPrefs survive unless temiz.
    static shapeManger Aç(bool temiz = true)
    {
        if (temiz) PlayerPrefs.UseFile(null);
        IAP.m_StoreController = null;
        Oyun.Başlat();
        return GameObject.FindGameObjectWithTag("GameController").GetComponent<shapeManger>();
    }
    static void Yap(params string[] komutlar)
    {
        foreach (var k in komutlar) Oyun.Komut(k);
    }
    static void Kazan(int level) => Yap("press shapeManger.LevelSeç " + level, "hit Karakter Tamamlayıcı", "wait 1.1");

    [Fact]
    public void Baslangic_ilk_giriste_hediye_verir_ikincide_vermez()
    {
        Aç();
        Assert.Contains("AnamenuParaText \"100\"", Oyun.Göster());
        Assert.Contains("GameController at (0.00, 0.00) audio AnamenuMüzik playing", Oyun.Göster());
        Assert.Equal(new[] { 5, 1, 0 }, new[] { PlayerPrefs.GetInt("silgi"), PlayerPrefs.GetInt("karakter_0"), PlayerPrefs.GetInt("şuankiseçilino", -1) });
        Aç(temiz: false);
        Assert.Equal(100, PlayerPrefs.GetInt("para_"));
    }
}
