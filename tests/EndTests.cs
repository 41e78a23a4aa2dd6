using UnityEngine;
using Xunit;

// Level 1, the game (missions in a run, crash and results, pause), then the rules that they rest
// on.
public class EndTests
{
	/// <summary>
	/// Read live from the game's statics, so a test samples it at the moment it needs, as at impact
	/// before the crash lowers 2cl.
	/// </summary>
	static int Points { get { return (liczpkt.dystans + kasa.hajs) * gra_mnoznik.ile; } }

	[Fact]
	public void MissionsAndRecordsFinishDuringARun()
	{
		Play.Game("zestaw=2", "2a=1", "2cl=10", "recpoints=50", "recdistance=3");
		string printed = Play.Do("enter ziom star", "wait 10");
		Assert.Equal(1, Play.Pref("2b"));
		Assert.Equal(1, Play.Pref("2c"));
		// With 2a already done, 2b and 2c finish during the run, giving two mission banners and
		// one for the whole set.
		Assert.Equal(2, Play.Count(printed, "mzakonczona plays misja_zakonczona"));
		Assert.Equal(1, Play.Count(printed, "allmzakonczona plays koniec_zestawu"));
		Assert.Equal("of SET 2", Play.Text("allmzakonczona_co"));
		Assert.Equal(1, Play.Count(printed, "newscore plays new_score"));
		Assert.Equal(1, Play.Count(printed, "newdistance plays new_distance"));
	}

	[Fact]
	public void ACrashEndsTheRunAndShowsTheResults()
	{
		Play.Game("zestaw=2", "2al=2", "2cl=500", "recdistancetotal=100");
		Play.Do("wait 4", "enter ziom kasa", "enter ziom kasa", "enter ziom star");
		int atImpact = Points;
		Play.Do("enter wykrywaczzderze przeszkoda");
		Assert.False(Play.Obj("pauza").activeSelf);
		Assert.True(biegnie.uderzyl);
		// The crash saves at once: bank 52, 2al from 2 to 1, and 2cl lowered by the points at
		// impact.
		Assert.Equal(52, Play.Pref("bank"));
		Assert.Equal(1, Play.Pref("2al"));
		Assert.Equal(500 - atImpact, Play.Pref("2cl"));
		Play.Do("wait 8");
		Assert.True(Play.Obj("ResultsScreen").activeSelf);
		Assert.Equal("wyniki", Play.Anim("ResultsScreen"));
		Assert.Equal(Points.ToString(), Play.Text("totalpkt"));
		// Still 52 after the results, so the run is banked once.
		Assert.Equal(52, Play.Pref("bank"));
		Assert.Equal(Points, Play.Pref("recpoints"));
		// The total distance adds this run's dystans to the saved 100.
		Assert.Equal(100 + liczpkt.dystans, Play.Pref("recdistancetotal"));
		Assert.Equal("1 left", Play.Text("misja1left"));
		// Going to the menu sets wylaczintro, so level 0 opens without kamera_intro.
		Assert.DoesNotContain("kamera_intro", Play.Do("click koniec_menu", "wait 0.6"));
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, Play.Pref("wylaczintro"));
	}

	[Fact]
	public void TheResultsRunAgain()
	{
		Play.Game("zestaw=2");
		Play.Do("enter wykrywaczzderze przepasc", "wait 1", "click koniec_restart", "wait 0.6");
		Assert.Equal(1, Application.loadedLevel);
		Assert.False(biegnie.uderzyl);
		// A restart gives a fresh run: uderzyl cleared and forward speed back to 5.
		Assert.Equal(5, Play.Player.velocity.z);
	}

	[Fact]
	public void PauseStopsTimeAndResumeCountsDown()
	{
		Play.Game("zestaw=2", "2al=2", "2cl=500");
		Assert.Contains("LogScreen RFR Pause (set 2)", Play.Do("wait 2", "enter ziom star", "click pauza", "wait 0.2"));
		Assert.Equal(0, Time.timeScale);
		Assert.True(Play.Obj("black").activeSelf);
		Assert.True(Play.Obj("ziom").audio.mute);
		Assert.Equal("1 left", Play.Text("misja1left"));
		Assert.Equal((500 - Points) + " left", Play.Text("misja3left"));
		float z = Play.Position("ziom").z;
		Play.Do("wait 5", "click resume");
		// Paused for five seconds, the runner has not moved.
		Assert.Equal(z, Play.Position("ziom").z);
		// The countdown reads 3 on resume and 2 half a second on; by 1.5 s, time, screen and sound
		// are back.
		Assert.Equal("3", Play.Text("odliczanie"));
		Play.Do("wait 0.5");
		Assert.Equal("2", Play.Text("odliczanie"));
		Play.Do("wait 1");
		Assert.Equal(1, Time.timeScale);
		Assert.False(Play.Obj("black").activeSelf);
		Assert.False(Play.Obj("ziom").audio.mute);
		Play.Do("wait 1");
		// Over 4 units in the next second, so the run goes on.
		Assert.True(Play.Position("ziom").z > z + 4);
	}

	[Theory]
	[InlineData("restart", 1)]
	[InlineData("menu", 0)]
	public void RestartAndMenuFromThePauseSaveTheRun(string button, int level)
	{
		Play.Game("zestaw=2", "2al=2", "recdistancetotal=7");
		Play.Do("wait 2", "enter ziom star", "click pauza", "wait 0.2", "click " + button);
		// The tap saves the run before the level loads: the bank, one off 2al, and dystans added
		// to recdistancetotal (7 + dystans).
		int distance = liczpkt.dystans;
		Assert.Equal(50, Play.Pref("bank"));
		Assert.Equal(1, Play.Pref("2al"));
		Assert.Equal(7 + distance, Play.Pref("recdistancetotal"));
		Play.Do("wait 0.6");
		Assert.Equal(level, Application.loadedLevel);
		Assert.Equal(1, Time.timeScale);
	}

	// Each kind of mission finishes at its threshold, once.
	[Theory]
	[InlineData(1, "1cl=1", "1a", "skoki", 9)]
	[InlineData(1, "1cl=1", "1b", "dystans", 49)]
	[InlineData(2, "2al=2 2cl=500", "2b", "hajs", 29)]
	[InlineData(3, "3bl=5", "3b", "gwiazdy", 4)]
	[InlineData(4, "4al=1500", "4a", "dystans", 374)]
	public void AMissionFinishesAtItsThresholdOnce(int set, string counters, string key, string progress, int below)
	{
		// The counters join zestaw and are split on spaces into one pref line each.
		Play.Game(("zestaw=" + set + " " + counters).Split(' '));
		gmisje missions = Play.Component<gmisje>("gmisje");
		// Each row gives the last value that leaves the mission open; one more finishes it, e.g.
		// 1a at skoki 10 and 4a at dystans 375.
		for (int value = below; value <= below + 1; value++)
		{
			if (progress == "skoki") gmisje.skoki = value;
			if (progress == "dystans") liczpkt.dystans = value;
			if (progress == "hajs") kasa.hajs = value;
			if (progress == "gwiazdy") gmisje.gwiazdy = value;
			string printed = Play.Printed(missions.dawaj);
			Assert.Equal(value > below ? 1 : 0, Play.Pref(key));
			Assert.Equal(value > below ? 1 : 0, Play.Count(printed, "misja_zakonczona"));
		}
		// A further check at the same value must not finish it again.
		Assert.DoesNotContain("misja_zakonczona", Play.Printed(missions.dawaj));
	}

	[Fact]
	public void NoRecordBannerWithoutANewRecord()
	{
		Play.Game("zestaw=2", "recpoints=100000", "recdistance=100000");
		Assert.DoesNotContain("new_", Play.Do("wait 3"));
		Play.Do("enter wykrywaczzderze przepasc", "wait 2");
		Assert.Equal(100000, Play.Pref("recpoints"));
		Assert.Equal(100000, Play.Pref("recdistance"));
	}

	// Set 8 counts points (8b, done here) and stars (8c).
	[Fact]
	public void ACrashBanksOnceAndLowersOnlyOpenCountedMissions()
	{
		Play.Game("zestaw=8", "8b=1", "8bl=10000", "8cl=20", "bank=5");
		Play.Do("enter ziom star", "enter wykrywaczzderze grunt");
		Play.Player.velocity = new Vector3(0, 0, 5);
		Play.Do("wait 10");
		// 5 plus 50, banked once over ten seconds; 8bl stays because 8b is done, while 8cl drops
		// by the one star, from 20 to 19.
		Assert.Equal(55, Play.Pref("bank"));
		Assert.Equal(10000, Play.Pref("8bl"));
		Assert.Equal(19, Play.Pref("8cl"));
	}

	[Theory]
	[InlineData("2a=1", "2b=1", "2c=1", false, 3)]
	[InlineData("2a=1", "2b=1", "2c=0", false, 2)]
	[InlineData("2a=1", "2b=1", "2c=1", true, 2)]
	public void TheSetGoesUpWhenAllThreeAreDoneAndNotAlready(string a, string b, string c, bool already, int set)
	{
		Play.Game("zestaw=2", a, b, c, "2al=9", "2cl=9999");
		// Set before the crash: when true, the set stays at 2 even with all three done.
		game_czyzderzenie.SetIncreased = already;
		Play.Do("enter wykrywaczzderze przepasc", "wait 2.1");
		Assert.Equal(set, Play.Pref("zestaw"));
	}

	[Theory]
	[InlineData("restart")]
	[InlineData("menu")]
	public void TheSetGoesUpOnceWhenTheRunEndsFromThePause(string button)
	{
		Play.Game("zestaw=2", "2a=1", "2b=1", "2c=1");
		Play.Do("click pauza", "wait 0.2", "click " + button, "wait 0.6");
		// 3, not 4: ending the run from the pause raises the set only once.
		Assert.Equal(3, Play.Pref("zestaw"));
	}

	[Fact]
	public void TheNewMultiplierIsShownAfterTheSetGoesUp()
	{
		Play.Game("zestaw=2", "2a=1", "2b=1", "2c=1");
		Play.Do("enter wykrywaczzderze przepasc", "wait 6.3");
		// The new multiplier is shown 6.3 s after the fall; 4 s later the game's labels show set
		// 3.
		Assert.Equal("Your new multiplier is x3", Play.Text("NewMultiplierText"));
		Play.Do("wait 4");
		Assert.Equal("x3", Play.Text("gra_mnoznik"));
		Assert.Equal("Missions (set 3)", Play.Text("zestaw"));
	}

	[Fact]
	public void ThePointsCountUpStopsAtTheScore()
	{
		Play.Game("zestaw=3");
		Play.Do("wait 6", "enter ziom kasa", "enter wykrywaczzderze przepasc", "wait 3.5");
		// 3.5 s after the crash the total has started to count.
		Assert.NotEqual("", Play.Text("totalpkt"));
		Play.Do("wait 3");
		// It stops at the score, both in the text and in pktrobocze.
		Assert.Equal(Points.ToString(), Play.Text("totalpkt"));
		Assert.Equal(Points, Play.Component<game_czyzderzenie>("wykrywaczzderze").pktrobocze);
	}

	[Theory]
	[InlineData("przepasc", 0)]
	[InlineData("przeszkoda", 3)]
	[InlineData("grunt", 8)]
	public void TheResultsComeAfterTheCrashsWait(string tag, float seconds)
	{
		Play.Game("zestaw=2");
		Play.Do("enter wykrywaczzderze " + tag);
		// Results come at once after przepasc, 3 s after przeszkoda and 8 s after grunt, and not
		// 0.1 s sooner.
		if (seconds > 0) Play.Do("wait " + (seconds - 0.1f));
		Assert.Equal(seconds == 0, Play.Obj("ResultsScreen").activeSelf);
		Play.Do("wait 0.1");
		Assert.True(Play.Obj("ResultsScreen").activeSelf);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void AStallOrAFallEndsTheRunWithinASecond(bool fall)
	{
		Play.Game("zestaw=2");
		// Either y below 0, or no forward speed with biegnij off, ends the run.
		if (fall) Play.Obj("ziom").transform.position = new Vector3(0, -1, 10);
		else
		{
			biegnie.biegnij = false;
			Play.Player.velocity = new Vector3(0, 0, 0);
		}
		Play.Do("wait 1");
		Assert.True(Play.Obj("ResultsScreen").activeSelf);
		Assert.True(biegnie.uderzyl);
	}

	// After the gap the body falls below 0, where the stall check sees it.
	[Fact]
	public void AFallIntoAGapEndsTheRunOnce()
	{
		Play.Game("zestaw=2", "recdistancetotal=100");
		string printed = Play.Do("wait 4", "enter wykrywaczzderze przepasc");
		Play.Obj("ziom").transform.position = new Vector3(0, -1, Play.Position("ziom").z);
		printed += Play.Do("wait 3");
		// Falling after the gap crash must not end the run a second time: one results animation,
		// and the distance added once.
		Assert.Equal(1, Play.Count(printed, "ResultsScreen plays wyniki"));
		Assert.Equal(100 + liczpkt.dystans, Play.Pref("recdistancetotal"));
	}

	[Fact]
	public void TheMusicNeverRepeatsTheLastRuns()
	{
		Play.Game("zestaw=2", "lasttlo=4");
		for (int run = 0; run < 6; run++)
		{
			// Only the previous index is checked: each restart picks one that differs from the
			// last and saves it to lasttlo.
			int last = Play.Pref("lasttlo");
			Play.Do("click koniec_restart", "wait 0.6");
			int now = Play.Component<game_czyzderzenie>("wykrywaczzderze").BackgroundIndex;
			Assert.NotEqual(last, now);
			Assert.Equal(now, Play.Pref("lasttlo"));
			Assert.True(Play.Obj("BackgroundMusic" + now).audio.isPlaying);
		}
	}

	// Set 8 counts points (8b) and stars (8c, done here).
	[Fact]
	public void ThePausePanelShowsWhatIsLeftOfTheOpenCountedMissions()
	{
		Play.Game("zestaw=8", "8c=1", "8bl=10000", "8cl=20");
		Play.Do("wait 2", "enter ziom star", "click pauza", "wait 0.2");
		// 8b is open, so what is left is 8bl less the live points; 8c is done, so its ok mark
		// shows instead of a count.
		Assert.Equal((10000 - Points) + " left", Play.Text("misja2left"));
		Assert.False(Play.Obj("misja3left").activeSelf);
		Assert.True(Play.Obj("misja3ok").activeSelf);
	}
}
