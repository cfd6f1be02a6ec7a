/*
 * Runs the settings panel and a hidden admin panel on the same GameObject as shapeManger and Shop.
 * Sound and music flags are stored in PlayerPrefs as ints, where 0 means playing and 1 means
 * muted. Start loads both flags, and KONTROL applies them to the audio sources and button sprites.
 * Each toggle saves its flag and then calls KONTROL. Seven AdminPanelArtır taps open the admin
 * panel, and LogIn then reveals the online panel. Unlock actions save to PlayerPrefs and log lines
 * through AdminPanelYazdır.
 */
using UnityEngine;
using UnityEngine.UI;

public class Ayarlar : MonoBehaviour
{
    #region ADMIN
    /// <summary>
    /// Counts taps toward opening the admin panel; only AdminPanelKapa resets it to 0.
    /// </summary>
    public int admin_panel_int;
    public GameObject AdminPanel;
    public GameObject şifrepanel;
    public GameObject admin_onlinepanel;
    public InputField user, pass;
    public Text admin_panel_yazma_text,sistem_text,adminonlinetext;
    #endregion

    public GameObject AyarPanel; 
    public AudioSource müzikakynagı, seskaynağı; 
    /// <summary>
    /// 0 means unmuted and any other value means muted; each is saved under a key of the same name.
    /// </summary>
    public int müzikaçıkmı, sesaçıkmı;
    public Sprite sesaçık, seskapalı, müzikaçık, müzikkapalı;
    public Button sesbuton, müzikbuton;
    public shapeManger sp;
    public Shop shop;
    void Start()
    {
        // Both components must be on this GameObject, or the admin unlock actions hit a null
        // reference.
        sp = GetComponent<shapeManger>();
        shop = GetComponent<Shop>();


        // The current field value, such as one set in the Inspector, is the default when nothing
        // is saved yet.
        müzikaçıkmı = PlayerPrefs.GetInt("müzikaçıkmı", müzikaçıkmı); sesaçıkmı = PlayerPrefs.GetInt("sesaçıkmı", sesaçıkmı);
        KONTROL();
    }
    private void Update()
    {
        // This is rebuilt every frame so the clock stays current; values are not zero-padded, so
        // 9:05:03 shows as 9:5:3.
        sistem_text.text = "Date: [" + System.DateTime.Now.Day + "/" + System.DateTime.Now.Month + "/" + System.DateTime.Now.Year + "  -  " + System.DateTime.Now.Hour+":"+System.DateTime.Now.Minute+":"+System.DateTime.Now.Second+"]"+"  -  Platform: [" + Application.platform+ "]"+"  -  System Language: [" + Application.systemLanguage+"]";
    }
    public void Ayar_Panel_Aç()
    {
        AyarPanel.SetActive(true);
    }
    public void Ayar_Panel_Kapa()
    {
        AyarPanel.SetActive(false);
    }
    /// <summary>
    /// Called after loading and after each toggle, so the sprites and mute state match the saved
    /// flags.
    /// </summary>
    public void KONTROL()
    {
        if (sesaçıkmı == 0)
        {
            sesbuton.image.sprite =  sesaçık;
            seskaynağı.mute = false;
        }
        else {
            sesbuton.image.sprite = seskapalı;
            seskaynağı.mute = true;
        }
        if (müzikaçıkmı==0)
        {
            müzikbuton.image.sprite = müzikaçık;
            müzikakynagı.mute = false;
        }
        else
        {
            müzikbuton.image.sprite = müzikkapalı;
            müzikakynagı.mute = true;
        }
    }
    public void sesaçkapa()
    {
        // Flips between 0 and 1; any other saved value, such as 2, becomes 0, which means unmuted.
        sesaçıkmı = sesaçıkmı == 0 ? 1 : 0;
        PlayerPrefs.SetInt("sesaçıkmı", sesaçıkmı);
        KONTROL();
    }
    public void müzikaçkapa()
    {
        müzikaçıkmı = müzikaçıkmı == 0 ? 1 : 0;
        PlayerPrefs.SetInt("müzikaçıkmı", müzikaçıkmı);
        KONTROL();
    }
    public void facebuton()
    {
        // Opens a fixed web page in the external browser.
        Application.OpenURL("https://www.facebook.com/examplestudiogames/");
    }
    public void instabuton()
    {
        Application.OpenURL("https://www.instagram.com/examplestudiogames/");
    }

    #region ADMIN
    public void AdminPanelArtır()
    {
        admin_panel_int++;
        // Because the test is >=, every tap after the seventh also reopens the panel until the
        // count is reset.
        if (admin_panel_int>=7)
        {
            AdminPanelAç();
        }
    }
    public void AdminPanelAç()
    {
        AdminPanel.SetActive(true);
        sistem_text.gameObject.SetActive(true);
    }
    /// <summary>
    /// Returns to the login state, so after a failed LogIn the panel needs seven new taps to open.
    /// </summary>
    public void AdminPanelKapa()
    {
        admin_panel_int = 0;
        AdminPanel.SetActive(false);
        şifrepanel.SetActive(true);
        user.text = string.Empty;
        pass.text = string.Empty;
        admin_panel_yazma_text.text = string.Empty;
        sistem_text.gameObject.SetActive(false);
        admin_onlinepanel.SetActive(false);
        adminonlinetext.text = string.Empty;
    }
    /// <summary>
    /// Only logs the amount; no coin balance is changed here.
    /// </summary>
    public void paraeklendi(int miktar)
    {
        AdminPanelYazdır("Added " + miktar + " coins");
    }
    public void unlocklevel()
    {
        // The value is saved so it persists across launches, and then shapeManger re-runs
        // KilitKontrol.
        sp.kaçakadaraçık = 104;
        PlayerPrefs.SetInt("kaçakadaraçıkk", sp.kaçakadaraçık);
        sp.KilitKontrol();
        AdminPanelYazdır("Unlock all levels: "+ sp.kaçakadaraçık);
    }
    public void unlockcharacter()
    {
        // Clears the log first, so the header and one "+name" line per character appear on their
        // own.
        admin_panel_yazma_text.text = string.Empty;
        AdminPanelYazdır("Unlock all characters; ");
        for (int i = 0; i < shop.karakteraçıkmı.Length; i++)
        {
            shop.karakteraçıkmı[i] = 1;
            // Keys run karakter_0, karakter_1 and so on by index; karakterisimleri must be at
            // least as long as karakteraçıkmı.
            PlayerPrefs.SetInt("karakter_" + i, shop.karakteraçıkmı[i]);
            AdminPanelYazdır("+"+shop.karakterisimleri[i].ToString());
        }
    }
    public void AdminPanelYazdır(string yazı)
    {
        // Appends to the log rather than replacing it, ending each entry with a newline.
        admin_panel_yazma_text.text = admin_panel_yazma_text.text + yazı + "\n";
    }
    public void LogIn()
    {
        // Each of the two accepted user/password pairs shows its own online label; any other input
        // calls AdminPanelKapa.
        if (user.text == "studioadmin" && pass.text == "<ADMIN_PASSWORD_PLACEHOLDER>")
        {
            şifrepanel.SetActive(false);
            adminonlinetext.text = "STUDIO Admin Online";
            admin_onlinepanel.SetActive(true);
        }
        else if (user.text == "devuser" && pass.text == "<DEVELOPER_PASSWORD_PLACEHOLDER>")
        {
            şifrepanel.SetActive(false);
            adminonlinetext.text = "Lead Developer Online";
            admin_onlinepanel.SetActive(true);
        }
        else {
            AdminPanelKapa();
        }
    }
    #endregion

}
