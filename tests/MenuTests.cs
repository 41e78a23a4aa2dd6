/*
 * Drives the menu level through Play: each test starts the host from its own saved key=value
 * lines, sends click and wait commands, then checks printed lines, saved ints, texts and object
 * states. Waits are in seconds of game time, so a pair such as 2.9 then 0.1 pins the moment a
 * delayed action fires. A pref changed between commands shows when the code reads it.
 */
using UnityEngine;
using Xunit;

// Level 0, the menu: each of its screens and buttons, then the rules that they rest on.
public class MenuTests
{
	/// <summary>
	/// There are no saved lines at all, so every value checked below is one the menu writes or
	/// shows on its own before any command.
	/// </summary>
	[Fact]
	public void TheMenuOpensOnFirstLaunch()
	{
		string printed = Play.Start();
		Assert.Equal(1, Play.Pref("zestaw"));
		Assert.Equal(500, Play.Pref("2cl"));
		Assert.Equal(1000000, Play.Pref("20bl"));
		Assert.Equal("0$", Play.Text("bank"));
		Assert.Equal("multiplier: x1", Play.Text("mnoznikile"));
		Assert.Contains("kamerabaza plays kamera_intro", printed);
		Assert.Contains("przyciski plays menu_przyciski_intro", printed);
		Assert.True(Play.Obj("menumusic").audio.isPlaying);
		Assert.Equal("reka_zupa", Play.Anim("rece"));
		// The main menu view is logged by the end of 2.1 s of waiting; it is not checked in
		// Start's output.
		Assert.Contains("LogScreen RFR Main Menu (set 1)", Play.Do("wait 2.1"));
	}

	[Fact]
	public void ComingBackFromAGameSkipsTheIntro()
	{
		Assert.DoesNotContain("kamera_intro", Play.Start("zestaw=4", "wylaczintro=1"));
		Assert.Equal("multiplier: x4", Play.Text("mnoznikile"));
		Play.Do("wait 1.1");
		// The intro skip flag is spent about a second after start and reads 0 again.
		Assert.Equal(0, Play.Pref("wylaczintro"));
	}

	[Fact]
	public void TheMissionsScreenShowsTheSet()
	{
		// From this data misja1 shows its ok mark, misja2 shows neither mark, and misja3 shows its
		// count taken from 2cl, 300 left.
		Play.Start("zestaw=2", "2a=1", "2cl=300");
		string printed = Play.Do("click missions");
		Assert.Contains("kamerabaza plays kamera_misje", printed);
		Assert.Contains("LogScreen RFR Missions (set 2)", printed);
		Assert.Equal("SET 2", Play.Mesh("zestaw"));
		Assert.Equal("Collect 2 Stars", Play.Mesh("misja1"));
		Assert.Equal("100$", Play.Mesh("misja1skipfor"));
		Assert.True(Play.Obj("misja1ok").activeSelf);
		Assert.False(Play.Obj("misja1left").activeSelf);
		Assert.False(Play.Obj("misja2ok").activeSelf);
		Assert.False(Play.Obj("misja2left").activeSelf);
		Assert.False(Play.Obj("misja3ok").activeSelf);
		Assert.Equal("300 left", Play.Mesh("misja3left"));
		Assert.True(Play.Obj("misja3left").activeSelf);
		Assert.Contains("kamerabaza plays kamera_misje_back", Play.Do("click back"));
	}

	[Fact]
	public void TheShopSellsSeconds()
	{
		// Worked case: buying one mega second, from 10 to 11, takes the bank from 300 to 170, a
		// 130$ charge, and the next price shown is 143$; both figures equal 13 times the seconds
		// owned. The bank is checked both as a saved int and as text, so both must change at the
		// click.
		Play.Start("zestaw=1", "bank=300");
		Assert.Contains("LogScreen RFR Shop (set 1)", Play.Do("click shop", "wait 0.5"));
		Assert.Equal("10 seconds", Play.Mesh("ilemega"));
		Assert.Equal("5 seconds", Play.Mesh("ilejet"));
		Assert.Equal("140$", Play.Mesh("kosztduble"));
		Assert.Equal("105$", Play.Mesh("kosztjet"));
		Play.Do("click plusmega");
		Assert.Equal(170, Play.Pref("bank"));
		Assert.Equal("170$", Play.Text("bank"));
		Assert.Equal(11, Play.Pref("megaczas"));
		Assert.Equal("11 seconds", Play.Mesh("ilemega"));
		Assert.Equal("143$", Play.Mesh("kosztmega"));
	}

	[Fact]
	public void TheScoresScreenShowsTheRecords()
	{
		Play.Start("zestaw=1", "recpoints=1234", "recdistance=200", "recdistancetotal=5000");
		Assert.Contains("LogScreen RFR Scores (set 1)", Play.Do("click scores"));
		Assert.Equal("1234", Play.Mesh("rpoints"));
		Assert.Equal("200 m", Play.Mesh("rdistance"));
		Assert.Equal("5000 m", Play.Mesh("rtdistance"));
	}

	[Fact]
	public void TheCreditsShowAndHideASecondAfterBack()
	{
		Play.Start("zestaw=1");
		Assert.Contains("LogScreen RFR Credits (set 1)", Play.Do("click credits"));
		Assert.True(Play.Obj("creditstext").activeSelf);
		// Back starts the return clip at once, but the credits text is still active 0.9 s later
		// and is gone one tenth after that.
		Assert.Contains("kamerabaza plays kamera_credits_back", Play.Do("click back", "wait 0.9"));
		Assert.True(Play.Obj("creditstext").activeSelf);
		Play.Do("wait 0.1");
		Assert.False(Play.Obj("creditstext").activeSelf);
	}

	[Fact]
	public void YesOnTheRatePromptThanksAndOpensTheStorePage()
	{
		Assert.Contains("rate plays rate_poka", Play.Start("zestaw=3"));
		Assert.True(Play.Obj("rate").activeSelf);
		string printed = Play.Do("click rateyes");
		Assert.Contains("rate plays rate_thanks", printed);
		Assert.Contains("LogScreen RFR Rate YES (set 3)", printed);
		Assert.Equal(1, Play.Pref("rated"));
		// Yes saves rated at the click, but the store page opens only between 2.4 and 2.5 s later,
		// and the hide clip follows within another second.
		Assert.DoesNotContain("OpenURL", Play.Do("wait 2.4"));
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.BrisaFen.RunFastRun", Play.Do("wait 0.1"));
		Assert.Contains("rate plays rate_schowaj", Play.Do("wait 1"));
	}

	[Fact]
	public void MoreGamesOpensTheDevelopersPage()
	{
		Play.Start("zestaw=2");
		string printed = Play.Do("click moregames");
		Assert.Contains("OpenURL https://play.google.com/store/apps/developer?id=BrisaFen", printed);
		Assert.Contains("LogScreen RFR More Games (set 2)", printed);
	}

	[Fact]
	public void QuitClearsTheLoginAndQuitsLater()
	{
		Play.Start("zestaw=1", "wylaczintro=1", "zalogowany=1");
		// The login flag is cleared at the click and the quit comes within 0.3 s; after that
		// Host.Do returns false.
		Assert.DoesNotContain("Quit", Play.Do("click quit"));
		Assert.Equal(0, Play.Pref("zalogowany"));
		Assert.Contains("Quit", Play.Do("wait 0.3"));
		Assert.False(Host.Do("wait 1"));
	}

	[Fact]
	public void PlayLoadsTheGameThreeSecondsLater()
	{
		Play.Start("zestaw=5");
		string printed = Play.Do("click play");
		Assert.Contains("LogScreen RFR In Game (set 5)", printed);
		Assert.Contains("kamerabaza plays kamera_play", printed);
		Assert.Contains("przyciski plays menu_przyciski_play", printed);
		Assert.False(Play.Obj("menumusic").audio.isPlaying);
		Assert.True(Play.Obj("slender").audio.isPlaying);
		// The music switches at the click, but the level load waits: level 0 is still loaded at
		// 2.9 s and level 1 at 3.0 s.
		Play.Do("wait 2.9");
		Assert.Equal(0, Application.loadedLevel);
		Play.Do("wait 0.1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.NotNull(Play.Obj("game_generator"));
	}

	[Theory]
	[InlineData("lider_send", "RFR Leaderboards SEND (set 4)")]
	[InlineData("lider_show", "RFR Leaderboards SHOW (set 4)")]
	[InlineData("options", "RFR Options (set 4)")]
	[InlineData("options_cam", "RGS Options - Camera Speed")]
	[InlineData("options_game", "RGS Options - Game")]
	[InlineData("options_grafa", "RGS Options - Graphics and Audio")]
	[InlineData("more", "RGS More games..")]
	[InlineData("menushot", "RGS Main Menu")]
	[InlineData("play", "RGS In Game + Gyro")]
	[InlineData("intro", "RGS In Game (intro) + Gyro")]
	[InlineData("skip", "RGS In Game + Intro skipped + Gyro")]
	public void OtherScreensLogTheirViews(string button, string screen)
	{
		// czygyro=1 and byltutrial=1 select the + Gyro variants without the first-run suffix.
		Play.Start("zestaw=4", "czygyro=1", "byltutrial=1");
		// The appended newline, with carriage returns stripped, forces the name to end its line,
		// so a shorter name cannot pass on the start of a longer one.
		Assert.Contains("LogScreen " + screen + "\n", Play.Do("click " + button).Replace("\r", ""));
	}

	[Fact]
	public void ResetErasesTheSavedData()
	{
		Play.Start("zestaw=6", "bank=50");
		// reset wipes every saved key, not only bank, since the prefs command prints nothing
		// afterwards.
		Play.Do("reset");
		Assert.Equal(0, Play.Pref("bank"));
		Assert.Empty(Play.Do("prefs"));
	}

	// The price is checked before the purchase, and too little money changes nothing.
	[Fact]
	public void AShopButtonBuysOnlyWithThePriceInTheBank()
	{
		Play.Start("zestaw=1", "megaczas=10", "dubleczas=10", "jetczas=5", "bank=140");
		// Worked case: going from 10 to 11 dubleczas seconds costs exactly the 140$ banked,
		// leaving 0 and a next price of 154$. Then 104$, written straight into the prefs, is one
		// short of the 105$ jet price, so plusjet only plays brakkasy.
		Play.Do("click plusduble");
		Assert.Equal(0, Play.Pref("bank"));
		Assert.Equal(11, Play.Pref("dubleczas"));
		Assert.Equal("154$", Play.Mesh("kosztduble"));
		PlayerPrefs.SetInt("bank", 104);
		Assert.Contains("brakkasy plays brakkasy", Play.Do("click plusjet"));
		Assert.Equal(104, Play.Pref("bank"));
		Assert.Equal(5, Play.Pref("jetczas"));
	}

	[Theory]
	[InlineData(2, 0, 0, false, 0)]
	[InlineData(3, 1, 0, false, 0)]
	[InlineData(3, 0, 1, false, 2)]
	[InlineData(3, 0, 15, false, 0)]
	[InlineData(3, 1, 5, false, 5)]
	public void TheRatePromptWaitsForSet3AndCountsItsPutOff(int set, int rated, int putOff, bool shown, int putOffAfter)
	{
		// Rows: a set other than 3 keeps it hidden; rated=1 keeps it hidden and leaves ratepotem
		// as it was (5 stays 5); a nonzero ratepotem keeps it hidden and is counted, 1 becoming 2
		// and 15 becoming 0.
		Play.Start("zestaw=" + set, "rated=" + rated, "ratepotem=" + putOff);
		Assert.Equal(shown, Play.Obj("rate").activeSelf);
		Assert.Equal(putOffAfter, Play.Pref("ratepotem"));
	}

	[Fact]
	public void NoAndLaterOnTheRatePromptLeaveTheirMarks()
	{
		Play.Start("zestaw=3");
		// Later hides the prompt and saves ratepotem 1; No saves rated 1, as Yes does.
		string printed = Play.Do("click ratepotem");
		Assert.Contains("rate plays rate_schowaj", printed);
		Assert.Contains("LogScreen RFR Rate LATER (set 3)", printed);
		Assert.Equal(1, Play.Pref("ratepotem"));
		printed = Play.Do("click rateno");
		Assert.Contains("LogScreen RFR Rate NO (set 3)", printed);
		Assert.Equal(1, Play.Pref("rated"));
	}

	[Theory]
	[InlineData("missions", "kamera_misje_back")]
	[InlineData("shop", "kamera_shop_back")]
	[InlineData("scores", "kamera_scores_back")]
	[InlineData("credits", "kamera_credits_back")]
	public void BackReturnsFromEachScreen(string screen, string back)
	{
		Play.Start("zestaw=1");
		Play.Do("click " + screen);
		Assert.Contains("kamerabaza plays " + back, Play.Do("click back"));
	}

	[Fact]
	public void BackDoesNothingFromNoScreen()
	{
		Play.Start("zestaw=1");
		// With the static menu_back.gdzie forced to 0, back prints nothing.
		menu_back.gdzie = 0;
		Assert.Empty(Play.Do("click back"));
	}

	[Fact]
	public void AScreenLogsTheSetReadAtStart()
	{
		Play.Start("zestaw=7");
		// The pref is changed after start, yet the log says set 7, so the menu keeps the set it
		// read at start.
		PlayerPrefs.SetInt("zestaw", 8);
		Assert.Contains("LogScreen RFR Missions (set 7)", Play.Do("click missions"));
	}

	[Theory]
	[InlineData(0, 0, "RGS In Game + Intro (first run)")]
	[InlineData(0, 1, "RGS In Game + Intro (first run) + Gyro")]
	[InlineData(1, 0, "RGS In Game")]
	[InlineData(1, 2, null)]
	public void PlayLogsFirstRunAndGyroVariants(int tutorial, int gyro, string screen)
	{
		Play.Start("zestaw=1", "byltutrial=" + tutorial, "czygyro=" + gyro);
		string printed = Play.Do("click play").Replace("\r", "");
		// czygyro=2 drops the RGS line entirely; byltutrial=0 adds the first-run suffix.
		if (screen == null) Assert.DoesNotContain("RGS", printed);
		else Assert.Contains("LogScreen " + screen + "\n", printed);
	}

	[Theory]
	[InlineData("intro", 0, "RGS In Game (intro)")]
	[InlineData("skip", 0, "RGS In Game + Intro skipped")]
	[InlineData("intro", 2, null)]
	[InlineData("skip", 2, null)]
	public void IntroAndSkipLogTheirGyroVariants(string button, int gyro, string screen)
	{
		Play.Start("zestaw=1", "czygyro=" + gyro);
		string printed = Play.Do("click " + button).Replace("\r", "");
		// With czygyro=2, intro and skip print nothing at all.
		if (screen == null) Assert.Empty(printed);
		else Assert.Contains("LogScreen " + screen + "\n", printed);
	}

	[Fact]
	public void EachRestartLogsTheSetReadOnTheTapAndACountThatGrows()
	{
		Play.Start("zestaw=2", "wylaczintro=1");
		Play.Do("click play", "wait 3.1");
		// Unlike the menu, each restart reads zestaw at the tap, so both lines show 3, and the
		// bracketed count rises by one each time.
		PlayerPrefs.SetInt("zestaw", 3);
		string printed = Play.Do("click koniec_restart", "click koniec_restart");
		Assert.Contains("LogScreen RFR In Game (set 3) [Restart: 1]", printed);
		Assert.Contains("LogScreen RFR In Game (set 3) [Restart: 2]", printed);
	}
}
