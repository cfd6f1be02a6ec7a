/*
 * Runs the character shop. It keeps the coin balance and the unlocked state of each character in
 * PlayerPrefs, lets the player browse characters by index and buy or select one, and shows the
 * character chosen on the sibling shapeManger. Kontrol re-reads all saved state and redraws every
 * label after each action. So any change must be saved to PlayerPrefs before Kontrol runs, or
 * Kontrol overwrites it. On the first launch, Start gives starting coins and erasers and unlocks
 * character 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class Shop : MonoBehaviour
{
    /// <summary>
    /// ŞuAnkiKarakterNo is the index being browsed, and seçilino is the index actually in use. The
    /// one index is used for MagzadakiKarakterler, karakterisimleri, karakteraçıkmı and
    /// spmn.karakterSprite.
    /// </summary>
    public GameObject MagzaPanel;
    public GameObject IAP_PANEL;
    public Sprite[] MagzadakiKarakterler;
    public Image MagzaKarakterResimi;
    public Button SatınAlmaButonu;
    public Button SeçimButonu;
    public int[] karakteraçıkmı;
    public int ŞuAnkiKarakterNo;
    public int seçilino;
    public shapeManger spmn;
    public int para;
    public int fiyat;
    public Text ParaText;
    public Text karakterAdı;
    public Text IapPanelText;
    public Text AnamenuParaText;
    public int ilkgiriş;
    public string[] karakterisimleri;
    public videoreklam vdrklm;

    void Start()
    {
        Kontrol();
        spmn = GetComponent<shapeManger>();
        vdrklm = GetComponent<videoreklam>();
        // The "ilkgiris" key is missing on a fresh install, so the field's default of 0 comes back
        // and the first-launch gifts below run only once.
        ilkgiriş = PlayerPrefs.GetInt("ilkgiris", ilkgiriş);
        if (ilkgiriş == 0)
        {
            ilkgiriş = 1;
            PlayerPrefs.SetInt("ilkgiris", ilkgiriş);
            ParaEkle(100);
            spmn.SilgiEkle(5);
            karakteraçıkmı[0] = 1;
            // The unlock is saved at once, so later Kontrol calls, which rebuild karakteraçıkmı
            // from PlayerPrefs, keep character 0 unlocked.
            PlayerPrefs.SetInt("karakter_" + 0, karakteraçıkmı[0]);
            ŞuAnkiKarakterNo = 0;
            KarakterSeç();
        }
        // Restores the saved selection. On a first launch this is the 0 stored a moment earlier by
        // KarakterSeç.
        ŞuAnkiKarakterNo = PlayerPrefs.GetInt("şuankiseçilino", ŞuAnkiKarakterNo);
        KarakterSeç();
    }
    public void Magza_PANEL_Aç()
    {
        MagzaPanel.SetActive(true);
        Kontrol();
    }
    public void Magza_PANEL_Kapa()
    {
        MagzaPanel.SetActive(false);
        Kontrol();
    }
    public void IapPanelAç()
    {
        IAP_PANEL.SetActive(true);
        Kontrol();
    }
    public void IapPanelKapa()
    {
        IAP_PANEL.SetActive(false);
        Kontrol();
    }
    public void KarakterSeç()
    {
        // Hides every character sprite and then shows only the browsed index. The index must be
        // valid in spmn.karakterSprite.
        for (int i = 0; i < spmn.karakterSprite.Length; i++)
        {
            spmn.karakterSprite[i].gameObject.SetActive(false);
        }
        spmn.karakterSprite[ŞuAnkiKarakterNo].gameObject.SetActive(true);
        seçilino = ŞuAnkiKarakterNo;
        PlayerPrefs.SetInt("şuankiseçilino", ŞuAnkiKarakterNo);
        Kontrol();
    }
    public void Kontrol()
    {
        // The array is rebuilt on every call, so an unlock set only in memory is lost. Locked
        // characters read as 0 because the array starts at 0 and is used as the default.
        karakteraçıkmı = new int[MagzadakiKarakterler.Length];
        for (int i = 0; i < karakteraçıkmı.Length; i++)
        {
            karakteraçıkmı[i] = PlayerPrefs.GetInt("karakter_" + i, karakteraçıkmı[i]);
        }
        if (karakteraçıkmı[ŞuAnkiKarakterNo] == 0)
        {
            SatınAlmaButonu.gameObject.SetActive(true);
        }
        else
        {
            SatınAlmaButonu.gameObject.SetActive(false);
        }
        MagzaKarakterResimi.sprite = MagzadakiKarakterler[ŞuAnkiKarakterNo];
        // Price grows by 50 per index. For example, index 3 costs 150 and index 0 costs 0.
        fiyat = ŞuAnkiKarakterNo * 50;
        // The "#,###" format turns 0 into an empty string, so a zero price shows blank; the balances
        // below use "#,##0" and show 0.
        SatınAlmaButonu.GetComponentInChildren<Text>().text = fiyat.ToString("#,###");
        // The select button reads "SELECTED" only when the browsed character is the one in use.
        if (seçilino == ŞuAnkiKarakterNo)
        {
            SeçimButonu.GetComponentInChildren<Text>().text = "SELECTED";
        }
        else
        {
            SeçimButonu.GetComponentInChildren<Text>().text = "SELECT";
        }

        karakterAdı.text = karakterisimleri[ŞuAnkiKarakterNo] + "";
        // The balance comes from the "para_" key each time, with the current field as its default.
        para = PlayerPrefs.GetInt("para_", para);
        ParaText.text = para.ToString("#,##0");
        IapPanelText.text = para.ToString("#,##0");
        AnamenuParaText.text = para.ToString("#,##0");
    }
    public void ParaEkle(int miktar)
    {
        // A negative amount spends coins. The new total is saved before Kontrol re-reads it, so
        // the two stay in step.
        para += miktar;
        PlayerPrefs.SetInt("para_", para);
        Kontrol();
    }
    public void KarakterSATIN_Al()
    {
        // A balance equal to the price is enough. With exactly 150 coins, a 150-coin character can
        // be bought.
        if (para >= fiyat)
        {
            // fiyat was set by the last Kontrol for the browsed index, so the price charged
            // matches the one shown.
            ParaEkle(-fiyat);

            karakteraçıkmı[ŞuAnkiKarakterNo] = 1;
            PlayerPrefs.SetInt("karakter_" + ŞuAnkiKarakterNo, karakteraçıkmı[ŞuAnkiKarakterNo]);
        }
        Kontrol();
    }
    public void Karakter_İleri()
    {
        // Forward stops at the last character and does not wrap. Back stops at 0.
        if (ŞuAnkiKarakterNo >= MagzadakiKarakterler.Length - 1)
        {
        }
        else
        {
            ŞuAnkiKarakterNo++;
        }
        Kontrol();
    }
    public void Karakter_Geri()
    {
        if (ŞuAnkiKarakterNo <= 0)
        {
            ŞuAnkiKarakterNo = 0;
        }
        else
        {
            ŞuAnkiKarakterNo--;
        }
        Kontrol();

    }
    public void Reklamİzle()
    {
        vdrklm.ReklamÇıkar();
    }

}
