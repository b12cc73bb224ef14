/*
 * Drives the menu scene through the menu script's public button methods and checks the shown car,
 * its price and controls, PlayerPrefs keys, sounds, language labels and the level load. The tests
 * run Host.Frame before checking active objects and texts through On and Text. Values read
 * straight from the script or from PlayerPrefs are checked without a frame. Each test starts from
 * the cleared scene and fresh PlayerPrefs file that SceneTest sets up.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	/// <summary>
	/// Runs one frame after building the scene, so the scene's first update has happened before any
	/// test checks it.
	/// </summary>
	static butonkomutlarimenu Menu()
	{
		butonkomutlarimenu menu = Scenes.Menu();
		Host.Frame();
		return menu;
	}

	[Fact]
	public void CarouselShowsTheChosenCarItsPriceAndTheBuyControlsOfALockedCar()
	{
		butonkomutlarimenu menu = Menu();
		Assert.Equal("", Text("fiyatyaz"));
		Assert.True(On("startcontrol") && On("arac1") && On("menu1"));
		Assert.False(On("buycontrol") || On("kilitcontrol"));
		// One step right moves to the second car, which is locked. Its price of 20 shows, and the
		// buy and lock controls replace start.
		menu.Sagbuton();
		Host.Frame();
		Assert.True(menu.clicksound.isPlaying);
		Assert.Equal("20", Text("fiyatyaz"));
		Assert.True(On("arac2") && On("menu2") && On("buycontrol") && On("kilitcontrol"));
		Assert.False(On("arac1") || On("menu1") || On("startcontrol"));
		menu.Solbuton();
		Host.Frame();
		Assert.True(On("arac1") && On("startcontrol"));
		// The carousel stops at the first and the seventh car.
		menu.Solbuton();
		// menuActivate is static on the script, so it is read without a frame. Stepping left from
		// index 0 leaves it at 0.
		Assert.Equal(0, butonkomutlarimenu.menuActivate);
		// Seven steps right from 0 would reach 7, but the index stops at 6, the seventh car.
		for (int i = 0; i < 7; i++)
			menu.Sagbuton();
		Host.Frame();
		Assert.Equal(6, butonkomutlarimenu.menuActivate);
		Assert.True(On("arac7") && On("menu7"));
	}

	[Fact]
	public void CarouselOffersStartForAnUnlockedCar()
	{
		// Set before the scene is built, so the third car counts as unlocked and offers start
		// instead of buy.
		PlayerPrefs.SetInt("arac3unlock", 1);
		butonkomutlarimenu menu = Menu();
		menu.Sagbuton();
		menu.Sagbuton();
		Host.Frame();
		Assert.Equal("50", Text("fiyatyaz"));
		Assert.True(On("arac3") && On("startcontrol"));
		Assert.False(On("buycontrol") || On("kilitcontrol"));
	}

	[Fact]
	public void BuyTakesThePriceAndUnlocksOnlyWhenParaSuffices()
	{
		PlayerPrefs.SetInt("para", 25);
		butonkomutlarimenu menu = Menu();
		// With para at 25, buy on the first car takes nothing. The third car costs 50, which is
		// more than 25, so nothing is taken and arac3unlock stays 0. The second car costs 20,
		// which leaves 25 - 20 = 5 and sets arac2unlock.
		menu.buy();
		Assert.Equal(25, PlayerPrefs.GetInt("para"));
		menu.Sagbuton();
		menu.Sagbuton();
		menu.buy();
		Assert.Equal(25, PlayerPrefs.GetInt("para"));
		Assert.Equal(0, PlayerPrefs.GetInt("arac3unlock"));
		menu.Solbuton();
		menu.buy();
		Assert.Equal(5, PlayerPrefs.GetInt("para"));
		Assert.Equal(1, PlayerPrefs.GetInt("arac2unlock"));
		Host.Frame();
		Assert.Equal("5", Text("elmasmiktaryaz"));
		Assert.True(On("startcontrol"));
	}

	[Fact]
	public void SoundButtonsMuteAndUnmuteTheMenu()
	{
		butonkomutlarimenu menu = Menu();
		Assert.True(menu.menuses.isPlaying);
		menu.sesacfonksiyon();
		Host.Frame();
		Assert.Equal(1, PlayerPrefs.GetInt("seskapa"));
		Assert.False(menu.menuses.isPlaying);
		Assert.Equal(0, menu.audio.volume);
		Assert.True(On("seskapa") && !On("sesac"));
		menu.Sagbuton();
		Assert.False(menu.clicksound.isPlaying);
		// The scene is rebuilt within the same test, and the new menu is expected to start silent
		// from the stored seskapa of 1.
		Host.Clear();
		menu = Menu();
		Assert.False(menu.menuses.isPlaying);
		menu.seskapatfonsiyon();
		Host.Frame();
		Assert.Equal(0, PlayerPrefs.GetInt("seskapa"));
		Assert.True(menu.menuses.isPlaying);
		Assert.Equal(1, menu.audio.volume);
		Assert.True(On("sesac") && !On("seskapa"));
	}

	[Fact]
	public void LanguageButtonsSwitchLabelsAndStartObjects()
	{
		butonkomutlarimenu menu = Menu();
		menu.turkce();
		Host.Frame();
		Assert.Equal(new[] { "HIZ", "MANEVRA", "IVME", "FREN" }, new[] { Text("speedtext"), Text("handlingtext"), Text("accelerationtext"), Text("braketext") });
		Assert.True(On("baslaopen") && On("baslaclose") && On("cikis"));
		Assert.False(On("startopen") || On("startclose"));
		menu.ingilizce();
		Host.Frame();
		Assert.Equal(new[] { "SPEED", "HANDLING", "ACCELERATION", "BRAKE" }, new[] { Text("speedtext"), Text("handlingtext"), Text("accelerationtext"), Text("braketext") });
		Assert.True(On("startopen") && On("startclose"));
		Assert.False(On("baslaopen") || On("baslaclose") || On("cikis"));
	}

	[Fact]
	public void StartStoresTheCarAndLoadsTheGameAndExitQuits()
	{
		PlayerPrefs.SetInt("oynamasayisi", 4);
		PlayerPrefs.SetInt("dil", 1);
		butonkomutlarimenu menu = Menu();
		// Building the menu raises oynamasayisi by one, from 4 to 5.
		Assert.Equal(5, PlayerPrefs.GetInt("oynamasayisi"));
		menu.Sagbuton();
		menu.Startbuton();
		Assert.Equal("YÜKLENIYOR...", menu.loadingText.text);
		Assert.Equal(1, PlayerPrefs.GetInt("arac"));
		// dil changes between the two Startbuton calls and the loading text follows both times, so
		// dil is read on each call.
		PlayerPrefs.SetInt("dil", 0);
		menu.Startbuton();
		Assert.Equal("LOADING...", menu.loadingText.text);
		// The frame loads level 1, which SceneTest maps to Scenes.Game. The stored arac of 1 is
		// expected to show arac2 there, not arac1.
		Host.Frame();
		Assert.Equal(1, Application.loadedLevel);
		Assert.True(On("player") && On("arac2") && !On("arac1"));
		menu.Exitbuton();
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void MenuCarsSpinOneDegreeAFrame()
	{
		Menu();
		Host.Frame(2);
		// Menu runs one frame and Frame(2) runs two more, so three frames at one degree each give
		// a y of 3.
		Assert.Equal(3, GameObject.Find("arac1").transform.eulerAngles.y, 3);
	}
}
