/*
 * xUnit checks of the menu-side scripts under the stub engine: home screens, entry buttons, name
 * entry, menu layout, level tiles, the back button, GameManager, the handbrake and the download
 * panel. Each test sets platform, screen size and prefs first, builds objects with SceneTest
 * helpers, then feeds input by Input.Click, Tap or ClickGui and reads back the loaded scene,
 * opened URLs, prefs, textures and insets. The platform picks the input path: in several scripts
 * the Windows editor answers mouse clicks and Android answers touches. The two download-panel
 * tests open or close a loopback TCP port, so the panel's request is either answered or refused.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void HomeScreenButtonsOpenTheirTargetsAndTheIconPulses()
    {
        anasayfaasil home = Make<anasayfaasil>("Home");
        // At the default 800-wide screen this is 800 / 6.5, about 123.08 pixels.
        float size = Screen.width / 6.5f;
        // The icon grows to 14 pixels over its base size by frame 35, holds there on frame 36, and
        // is back at the base size by frame 71.
        Frames(35);
        Assert.Equal(size + 14, home.genislik, 2);
        Frames(1);
        Assert.Equal(size + 14, home.genislik, 2);
        Frames(35);
        Assert.Equal(size, home.genislik, 2);
        // Each GUI click below hits one home button; URLs land in Application.openedURLs and
        // quitting only sets quitCalled.
        ClickGui(600, 200);
        Assert.Contains("carparking3d", LastUrl);
        ClickGui(600, 300);
        Assert.Contains("pub:", LastUrl);
        ClickGui(50, 50);
        Assert.Contains("truckdelivery", LastUrl);
        ClickGui(600, 400);
        Assert.True(Application.quitCalled);
        ClickGui(600, 120);
        Assert.Equal("main_menu", Application.loadedLevelName);
    }

    /// <summary>
    /// Five image buttons stacked 100 pixels apart at the left edge, each 100 by 50, with the
    /// banner hidden.
    /// </summary>
    static anasayfa Home(GameObject banner)
    {
        anasayfa home = Make<anasayfa>("Home");
        home.img_start = Button(0, 0, 100, 50);
        home.img_free = Button(0, 100, 100, 50);
        home.img_more = Button(0, 200, 100, 50);
        home.img_policy = Button(0, 300, 100, 50);
        home.img_exit = Button(0, 400, 100, 50);
        home.banergizle = banner;
        banner.SetActive(false);
        return home;
    }

    [Fact]
    public void HomeImageButtonsAnswerTouchesOnPhones()
    {
        // HitTest reads pixelInset from the bottom left, so the tap at (50, 125) lies in
        // img_free's inset (0, 100, 100, 50): 100 <= 125 < 150.
        Application.platform = RuntimePlatform.Android;
        GameObject banner = new GameObject("Banner");
        Home(banner);
        Tap(50, 125);
        Assert.Contains("carpark013dfree", LastUrl);
        Tap(50, 225);
        Assert.Contains("developer", LastUrl);
        Tap(50, 325);
        Assert.Contains("privacy", LastUrl);
        Tap(50, 425);
        Assert.True(Application.quitCalled);
        // This GUI button answers a click even when the platform is Android.
        ClickGui(790, 10);
        Assert.Contains("park013d", LastUrl);
        // Hidden again just before the start tap, so the following assertion shows that the tap
        // itself turns the banner on.
        banner.SetActive(false);
        Tap(50, 25);
        Assert.True(banner.active);
        Assert.Equal("main_menu", Application.loadedLevelName);
    }

    [Fact]
    public void HomeImageButtonsIgnoreTouchesOffPhones()
    {
        // Platform stays the Windows editor from Reset, so taps on the image buttons do nothing:
        // no banner, scene or URL.
        GameObject banner = new GameObject("Banner");
        Home(banner);
        Tap(50, 25);
        Tap(50, 125);
        Assert.False(banner.active);
        Assert.Equal("", Application.loadedLevelName);
        Assert.Empty(Application.openedURLs);
    }

    /// <summary>
    /// A 100 by 100 entry button at the origin, so a click or tap at (50, 50) lands inside it; the
    /// loading texture starts disabled.
    /// </summary>
    static girissayfasi Entry(Botonn role)
    {
        girissayfasi entry = Button(0, 0, 100, 100).gameObject.AddComponent<girissayfasi>();
        entry.tipoBotonn = role;
        entry.kamyon = new GameObject("Truck");
        entry.menu = new GameObject("Menu");
        entry.LoadingTexture = Make<GUITexture>("Loading");
        entry.LoadingTexture.enabled = false;
        return entry;
    }

    [Theory]
    [InlineData(Botonn.oyna, "", "main_menu", true)]
    [InlineData(Botonn.ayar, "eng", "dilseceng", true)]
    [InlineData(Botonn.ayar, "tr", "dilsectr", true)]
    [InlineData(Botonn.market, "", "", false)]
    [InlineData(Botonn.arka, "", "yaziyaz", false)]
    public void EntryButtonsTakeTheMouseInTheWindowsEditor(Botonn role, string language, string scene, bool hides)
    {
        PlayerPrefs.SetString("dil", language);
        girissayfasi entry = Entry(role);
        Input.Click(50, 50);
        Frames(1);
        Assert.Equal(scene, Application.loadedLevelName);
        Assert.Equal(hides, !entry.kamyon.active && !entry.menu.active && entry.LoadingTexture.enabled);
        Assert.Equal(role == Botonn.market, LastUrl != null);
    }

    [Fact]
    public void EntryButtonsTakeTouchesOffTheWindowsEditor()
    {
        // On Android the mouse click is ignored and only the tap loads the menu.
        Application.platform = RuntimePlatform.Android;
        Entry(Botonn.oyna);
        Input.Click(50, 50);
        Frames(1);
        Assert.Equal("", Application.loadedLevelName);
        Tap(50, 50);
        Assert.Equal("main_menu", Application.loadedLevelName);
    }

    static NameEntry Names()
    {
        NameEntry entry = Make<NameEntry>("NameEntry");
        entry.pano = Make<TextMesh>("Board");
        return entry;
    }

    [Fact]
    public void NameEntryEditsAndSavesTheName()
    {
        // Four characters, hence the "4/13" label after the first frame.
        PlayerPrefs.SetString("yazi", "Ayse");
        NameEntry entry = Names();
        Frames(1);
        Assert.Equal("Ayse", entry.pano.text);
        Assert.Contains("4/13", GUI.labels);
        // The stub text field applies '\b' first, turning "Ayse" into "Ays", then appends "nur",
        // giving "Aysnur" and the "6/13" label.
        Input.inputString = "\bnur";
        Frames(1);
        Assert.Contains("6/13", GUI.labels);
        // With no language pref, saving loads the Turkish entry scene; with "eng" it loads the
        // English one.
        ClickGui(150, 240);
        Assert.Equal("Aysnur", PlayerPrefs.GetString("yazi"));
        Assert.Equal("Aysnur", entry.pano.text);
        Assert.Equal("girissayfasitr", Application.loadedLevelName);
    }

    [Theory]
    [InlineData("ab", "Baba Yorgunab", "girissayfasieng")]
    [InlineData("abc", "", "")]
    public void NameEntrySavesThirteenCharactersAndRefusesFourteen(string typed, string saved, string scene)
    {
        PlayerPrefs.SetString("dil", "eng");
        NameEntry entry = Names();
        Frames(1);
        // The default text is 11 characters, so "ab" makes 13 and is saved, while "abc" makes 14,
        // saves nothing, loads no scene and shows the limit label.
        Input.inputString = typed;
        ClickGui(150, 240);
        Assert.Equal(saved, PlayerPrefs.GetString("yazi"));
        Assert.Equal(scene, Application.loadedLevelName);
        Assert.Equal(saved == "", GUI.labels.Contains("14/13  En fazla 13 Karekter !"));
    }

    static GUITexture Layout(levelmy role)
    {
        // The object is named after its role, and its layout script takes that role.
        GUITexture texture = Make<GUITexture>(role.ToString());
        texture.gameObject.AddComponent<mainmenu_dizayn>().tipoBoton = role;
        return texture;
    }

    static void AssertInset(GUITexture texture, float x, float y, float width, float height)
    {
        Assert.Equal(x, texture.pixelInset.x, 1);
        Assert.Equal(y, texture.pixelInset.y, 1);
        Assert.Equal(width, texture.pixelInset.width, 1);
        Assert.Equal(height, texture.pixelInset.height, 1);
    }

    [Fact]
    public void MenuLayoutFollowsTheScreenEveryFrame()
    {
        // Between the two screens the expected x scales with screen width (2.5%), while y, width
        // and height scale with screen height: 514.3 and 342.9 are both five sevenths of 720 and
        // 480.
        GUITexture start = Layout(levelmy.start);
        Screen.width = 1280;
        Screen.height = 720;
        Frames(1);
        AssertInset(start, 32, 514.3f, 300, 85.5f);
        Screen.width = 800;
        Screen.height = 480;
        Frames(1);
        AssertInset(start, 20, 342.9f, 200, 57f);
    }

    [Theory]
    [InlineData(levelmy.anasayfaekran, 160, 0, 1120, 720)]
    [InlineData(levelmy.l9, 88.3f, 554.6f, 98.5f, 98.5f)]
    [InlineData(levelmy.y9, 88.3f, 504, 98.5f, 36.6f)]
    public void MenuRolesLayOutAt1280x720(levelmy role, float x, float y, float width, float height)
    {
        GUITexture texture = Layout(role);
        Screen.width = 1280;
        Screen.height = 720;
        Frames(1);
        AssertInset(texture, x, y, width, height);
    }

    static (GUITexture tile, GUITexture stars, GameObject banner) Tile(int level)
    {
        // A 100 by 100 tile at the origin with its star texture on a child object, as the tile
        // script expects to find it.
        GUITexture tile = Button(0, 0, 100, 100);
        GUITexture stars = Make<GUITexture>("Stars");
        stars.gameObject.transform.parent = tile.gameObject.transform;
        LoadLevelButton button = tile.gameObject.AddComponent<LoadLevelButton>();
        button.banergizle = new GameObject("Banner");
        button.banergizle.SetActive(false);
        button.levelToLoad = level;
        button.levelToLoad_name = "level" + level;
        button.levelToLoad_star = "level" + level + "star";
        return (tile, stars, button.banergizle);
    }

    [Theory]
    [InlineData(1, "locked", "3")]
    [InlineData(2, "unlocked", "2")]
    public void AnUnlockedTileShowsItsStarsAndLoadsItsLevel(int level, string saved, string stars)
    {
        PlayerPrefs.SetString("level" + level, saved);
        PlayerPrefs.SetString("level" + level + "star", stars);
        var tile = Tile(level);
        Frames(1);
        Assert.Equal("BotonLevel" + level, tile.tile.texture.name);
        Assert.Equal("Stars_" + stars, tile.stars.texture.name);
        Input.Click(50, 50);
        Frames(1);
        Assert.True(tile.banner.active);
        Assert.Equal("level_" + level, GameManager.levelToLoad);
        Assert.Equal("loading", Application.loadedLevelName);
    }

    [Fact]
    public void ALockedTileShowsThePadlockAndIgnoresClicks()
    {
        // No "level3" pref, so the tile stays locked and shows zero stars despite the saved "2".
        PlayerPrefs.SetString("level3star", "2");
        var tile = Tile(3);
        Frames(1);
        Assert.Equal("BotonLevelCandado", tile.tile.texture.name);
        Assert.Equal("Stars_0", tile.stars.texture.name);
        Input.Click(50, 50);
        Frames(1);
        Assert.False(tile.banner.active);
        Assert.Equal("", Application.loadedLevelName);
    }

    [Fact]
    public void OnPhonesOnlyATouchThatBeginsLoadsATile()
    {
        Application.platform = RuntimePlatform.Android;
        var tile = Tile(1);
        Frames(1);
        // On Android neither the mouse click nor a touch that ends loads the level; only a touch
        // that begins does.
        Input.Click(50, 50);
        Frames(1);
        Tap(50, 50, TouchPhase.Ended);
        Assert.Equal("", Application.loadedLevelName);
        Tap(50, 50);
        Assert.Equal("loading", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(RuntimePlatform.WindowsEditor)]
    [InlineData(RuntimePlatform.Android)]
    public void BackButtonLoadsTheMenu(RuntimePlatform platform)
    {
        Application.platform = platform;
        Button(0, 0, 100, 100).gameObject.AddComponent<anamenuyadon>();
        Frames(1);
        // Android takes the touch and the editor the click, each held for the one following frame.
        if (platform == RuntimePlatform.Android) Input.SetTouch(50, 50, TouchPhase.Began);
        else Input.Click(50, 50);
        Frames(1);
        Assert.Equal("main_menu", Application.loadedLevelName);
    }

    [Theory]
    [InlineData(RuntimePlatform.Android, "anasayfa")]
    [InlineData(RuntimePlatform.WindowsEditor, "")]
    public void GameManagerCountsLevelsScalesFontsAndTakesTheBackKeyOnAndroid(RuntimePlatform platform, string scene)
    {
        Application.platform = platform;
        // At 1000 pixels wide all three skin font sizes are expected to be 31.
        Screen.width = 1000;
        Make<GameManager>("GameManager");
        Frames(1);
        Assert.Equal(15, GameManager.totalLevels);
        Assert.Equal(new[] { 31, 31, 31 }, new[] { GUI.skin.button.fontSize, GUI.skin.label.fontSize, GUI.skin.box.fontSize });
        // Escape held on Android loads the home scene; in the editor it loads nothing.
        Input.held.Add(KeyCode.Escape);
        Frames(1);
        Assert.Equal(scene, Application.loadedLevelName);
    }

    [Fact]
    public void HandbrakeEngagesOnATouchThatBeginsAndReleasesOnOneThatEnds()
    {
        // A touch that begins sets the static durum to 1, shows the "on" texture and turns the
        // light on; a touch that ends reverses all three.
        elfreni brake = Button(0, 0, 100, 100).gameObject.AddComponent<elfreni>();
        brake.elfrenion = new Texture2D { name = "on" };
        brake.elfrenioff = new Texture2D { name = "off" };
        brake.far = new GameObject("Light");
        Tap(50, 50);
        Assert.Equal(1, elfreni.durum);
        Assert.Equal("on", brake.GetComponent<GUITexture>().texture.name);
        Assert.True(brake.far.active);
        Tap(50, 50, TouchPhase.Ended);
        Assert.Equal(0, elfreni.durum);
        Assert.Equal("off", brake.GetComponent<GUITexture>().texture.name);
        Assert.False(brake.far.active);
    }

    static ortala Panel(int port)
    {
        ortala panel = Make<ortala>("Panel");
        // The panel's address is the loopback port that each test controls.
        panel.adres = "http://127.0.0.1:" + port + "/";
        panel.resim = Button(0, 0, 0, 0).gameObject;
        panel.indir = Button(0, 0, 100, 40).gameObject;
        panel.kapat = Button(0, 0, 100, 40).gameObject;
        // Image and both buttons start inactive and the title disabled, so the assertions show the
        // panel turning them on.
        panel.resim.active = panel.indir.active = panel.kapat.active = false;
        panel.baslik = Make<GUIText>("Title");
        panel.baslik.enabled = false;
        panel.loading = Make<GUIText>("Loading");
        return panel;
    }

    [Fact]
    public void DownloadPanelShowsAndCentresWhenTheAddressAnswers()
    {
        // Port 0 takes a free port; a background task accepts one connection, reads the request,
        // and answers it with an empty 200 reply.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        Task.Run(() =>
        {
            using TcpClient client = listener.AcceptTcpClient();
            NetworkStream stream = client.GetStream();
            stream.Read(new byte[4096]);
            stream.Write(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
        });
        ortala panel = Panel(((IPEndPoint)listener.LocalEndpoint).Port);
        // Two frames give the panel time to get the reply before the listener stops.
        Frames(2);
        listener.Stop();
        Assert.False(panel.loading.enabled);
        Assert.True(panel.resim.active && panel.indir.active && panel.kapat.active && panel.baslik.enabled);
        // At 800 wide the image is centred: (800 - 571.4) / 2 = 114.3. The two 100-wide buttons
        // sit 10 pixels either side of the centre at 400: 290 + 100 = 390 and 410.
        AssertInset(panel.resim.GetComponent<GUITexture>(), 114.3f, 100, 571.4f, 300);
        Assert.Equal(290, panel.indir.GetComponent<GUITexture>().pixelInset.x);
        Assert.Equal(410, panel.kapat.GetComponent<GUITexture>().pixelInset.x);
    }

    [Fact]
    public void DownloadPanelLeavesWhenTheAddressIsUnreachable()
    {
        // A free port is taken and closed again, so connecting to it is refused.
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int port = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        ortala panel = Panel(port);
        Frames(1);
        // A refused request sends the panel to the anasayfaa scene without showing the image.
        Assert.Equal("anasayfaa", Application.loadedLevelName);
        Assert.False(panel.resim.active);
    }
}
