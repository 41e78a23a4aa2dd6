/*
 * Drives the game level: Play.Game returns just after level 1 has loaded, then commands drag the
 * screen, enter, stay in or exit contacts by object and tag, and wait in game seconds. Checks read
 * ziom's velocity and position, statics such as control.slizga and game_czygrunt.czygrunt, texts
 * and printed clip lines. Some tests set those statics or the velocity directly so that a case
 * starts from a known value.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Level 1, the game (the run, the city, touch controls, ground and camera, pick-ups), then the
// rules that they rest on.
public class RunTests
{
	/// <summary>
	/// Worked numbers: forward speed is 5 at first and 5.1 after 10.1 s; kamerapodstawa stays 13
	/// ahead of ziom in z, and liczpkt is z halved with one lower allowed, so at z = 60 it must
	/// read 29 or 30.
	/// </summary>
	[Fact]
	public void TheRunGoesForwardAndTheCameraFollows()
	{
		Play.Game("zestaw=1");
		Assert.True(Play.Obj("tutorial").activeSelf);
		Assert.Equal("x1", Play.Text("gra_mnoznik"));
		Assert.Equal(5, Play.Player.velocity.z);
		Play.Do("wait 10.1");
		Assert.Equal(5.1f, Play.Player.velocity.z, 3);
		float z = Play.Position("ziom").z;
		Assert.Equal(z + 13, Play.Position("kamerapodstawa").z, 3);
		Assert.InRange(int.Parse(Play.Text("liczpkt")), (int)(z / 2) - 1, (int)(z / 2));
	}

	[Fact]
	public void FiveMinutesOfRunAreLogged()
	{
		Play.Game("zestaw=3");
		// The five-minute line comes exactly at 300 s of run.
		Assert.DoesNotContain("+5min", Play.Do("wait 299.9"));
		Assert.Contains("LogScreen RFR In Game +5min (set 3)", Play.Do("wait 0.1"));
	}

	[Fact]
	public void TheCityIsBuiltAheadAndRemovedBehind()
	{
		Play.Game("zestaw=2");
		Play.Do("wait 60");
		float z = Play.Position("ziom").z;
		// After 60 s the generator's gdzie is 290 to 350 ahead of ziom, grunt pieces lie beyond
		// 250 ahead, and no active grunt piece whose z plus 50 is more than 12 behind remains.
		Assert.InRange(Play.Component<game_generator>("game_generator").gdzie - z, 290, 350);
		GameObject[] placed = Engine.scene.Where(o => o.name.EndsWith("(Clone)") && o.activeSelf).ToArray();
		foreach (string tag in new[] { "grunt", "przeszkoda", "kasa" }) Assert.Contains(placed, o => o.tag == tag);
		Assert.Contains(placed, o => o.tag == "grunt" && o.transform.position.z > z + 250);
		Assert.DoesNotContain(placed, o => o.tag == "grunt" && o.transform.position.z + 50 < z - 12);
	}

	// Each drag goes on past its first action, which fires once.
	[Fact]
	public void DragsJumpChangeLaneAndSlide()
	{
		Play.Game("zestaw=2");
		// Dragging y from 240 toward 440 jumps at vertical speed 11 and sets skokinapis to 1;
		// dragging x toward 0 moves x to −2; dragging y toward 40 slides. The extra touch steps
		// after the first action change nothing.
		Play.Do("enter game_czygrunt grunt", "touch 200 240", "touch 200 340", "touch 200 440", "lift");
		Assert.Equal(11, Play.Player.velocity.y, 3);
		Assert.Equal("1", Play.Text("skokinapis"));
		Play.Do("touch 200 240", "touch 100 240", "touch 0 240", "lift", "wait 0.3");
		Assert.Equal(-2, Play.Position("ziom").x, 3);
		Play.Do("touch 200 240", "touch 300 240", "touch 399 240", "lift", "wait 0.3");
		Assert.Equal(0, Play.Position("ziom").x, 3);
		// Vertical speed is zeroed so that the slide is checked from 0 while grunt is still
		// entered.
		Play.Player.velocity = new Vector3(0, 0, 5);
		Assert.Contains("kamerapod plays kamera_slizg", Play.Do("touch 200 240", "touch 200 140", "touch 200 40", "lift"));
		Assert.True(control.slizga);
		Assert.Equal(0, Play.Player.velocity.y);
	}

	[Fact]
	public void GroundAndAirSwitchHandsSoundWindAndCamera()
	{
		Play.Game("zestaw=2");
		// Entering grunt plays both pokaz clips, unmutes ziom and brings wieje below 0.05 within a
		// second; leaving it hides rekal, mutes ziom, raises wieje above 0.2 and sets
		// kamera_biegnie's speed to 0.
		string printed = Play.Do("enter game_czygrunt grunt", "wait 1");
		Assert.Contains("rekap plays rekap_pokaz", printed);
		Assert.Contains("rekal plays rekal_pokaz", printed);
		Assert.True(game_czygrunt.czygrunt);
		Assert.False(Play.Obj("ziom").audio.mute);
		Assert.True(Play.Obj("wieje").audio.volume < 0.05f);
		printed = Play.Do("exit game_czygrunt grunt", "wait 1");
		Assert.Contains("rekal plays rekal_schowaj", printed);
		Assert.False(game_czygrunt.czygrunt);
		Assert.True(Play.Obj("ziom").audio.mute);
		Assert.True(Play.Obj("wieje").audio.volume > 0.2f);
		Assert.Equal(0, Play.Obj("kamerabiegania").animation["kamera_biegnie"].speed);
		Assert.Contains("kamerapod plays kamera_laduj", Play.Do("enter game_czywysoko grunt"));
		Assert.Contains("kamerawgore plays kamerawgore_start", Play.Do("enter czykameraup schody"));
		Assert.Contains("kamerapod plays kamera_frontflip", Play.Do("enter game_czyfrontflip murek"));
		Assert.Contains("kolo", Play.Do("enter TriggerLogger grunt"));
	}

	// Onto the next roof: its piece is entered before the last one is left.
	[Fact]
	public void TheNextRoofKeepsThePlayerOnTheGround()
	{
		Play.Game("zestaw=2");
		string[] step = { "enter game_czygrunt grunt", "enter game_czywysoko grunt" };
		// Contacts are counted, not flagged: after the step runs twice, one exit pair leaves
		// czygrunt and dotklo true with no hide clip, and only the second pair clears them.
		Play.Do(step);
		string printed = Play.Do(step) + Play.Do("exit game_czygrunt grunt", "exit game_czywysoko grunt");
		Assert.DoesNotContain("rekap_schowaj", printed);
		Assert.True(game_czygrunt.czygrunt);
		Assert.True(game_czywysoko.dotklo);
		Assert.False(Play.Obj("ziom").audio.mute);
		Play.Do("exit game_czygrunt grunt", "exit game_czywysoko grunt");
		Assert.False(game_czygrunt.czygrunt);
		Assert.False(game_czywysoko.dotklo);
	}

	[Fact]
	public void PickUpsCountAndPowerUpsRunOut()
	{
		Play.Game("zestaw=2", "megaczas=3", "jetczas=5");
		// Worked numbers: one kasa and one star give 51; with megajump the same pair adds 102,
		// twice as much, for 153. megainfocz starts at megaczas 3 and reads 0 after 3 s.
		Play.Do("enter ziom kasa", "enter ziom star");
		Assert.Equal("51", Play.Text("ilekasy"));
		Assert.Equal(1, gmisje.gwiazdy);
		Assert.Contains("megainfo plays megaczas_poka", Play.Do("enter ziom megajump", "enter ziom kasa", "enter ziom star"));
		Assert.Equal("153", Play.Text("ilekasy"));
		Assert.Equal("3", Play.Text("megainfocz"));
		Assert.Contains("megainfo plays megaczas_ukryj", Play.Do("wait 3"));
		Assert.Equal("0", Play.Text("megainfocz"));
		// Holding fly for 1 s spends one jetpack second, 5 to 4, and gives ziom upward speed.
		Play.Do("enter ziom jetpack", "hold fly", "wait 1");
		Assert.Equal("4", Play.Text("jetinfocz"));
		Assert.True(Play.Player.velocity.y > 0);
	}

	[Fact]
	public void SpeedRisesEveryTenSecondsAndTheAnimationsFollow()
	{
		Play.Game("zestaw=2");
		// Speed rises 0.1 every 10 s, to 5.2 at 20.1 s, and the rest follow it: rece_biegna at
		// speed/4.5 ≈ 1.156, kamera_biegnie at speed/5 = 1.04, pitch at speed/6 ≈ 0.867.
		Play.Do("enter game_czygrunt grunt", "wait 20.1");
		Assert.Equal(5.2f, biegnie.speed, 3);
		Assert.Equal(5.2f / 4.5f, Play.Obj("recebiegnie").animation["rece_biegna"].speed, 3);
		Assert.Equal(5.2f / 5, Play.Obj("kamerabiegania").animation["kamera_biegnie"].speed, 3);
		Assert.Equal(5.2f / 6, Play.Obj("ziom").audio.pitch, 3);
	}

	[Fact]
	public void ATouchInTheRightFifthMovesNothing()
	{
		Play.Game("zestaw=2");
		Play.Do("touch 200 240", "touch 700 240", "lift", "wait 0.3");
		Assert.Equal(0, Play.Position("ziom").x);
	}

	// The first finger holds the fly button in the right fifth; the second drags the stick.
	[Fact]
	public void ASecondFingerDrivesTheStickBesideOneInTheRightFifth()
	{
		Play.Game("zestaw=2");
		// The third number is the finger index: finger 1 drags left and changes lane while finger
		// 0 rests at x 700.
		Play.Do("touch 700 240", "touch 200 240 1", "touch 0 240 1", "lift", "wait 0.3");
		Assert.Equal(-2, Play.Position("ziom").x, 3);
	}

	[Fact]
	public void TwoQuickLaneChangesMoveTwoWholeLanes()
	{
		Play.Game("zestaw=2");
		// Worked numbers: pozycja starts at 10, and each change takes 1 from it and 2 from x, so
		// two changes give 8 and −4.
		Play.Do("touch 200 240", "touch 0 240", "lift", "touch 200 240", "touch 0 240", "lift", "wait 0.5");
		Assert.Equal(-4, Play.Position("ziom").x, 3);
		Assert.Equal(8, Play.Component<control>("joypole").pozycja);
	}

	[Fact]
	public void NothingMovesAfterACrash()
	{
		Play.Game("zestaw=2");
		Play.Do("enter wykrywaczzderze przepasc", "touch 200 240", "touch 0 240", "lift", "wait 0.3");
		Assert.Equal(0, Play.Position("ziom").x);
		Assert.Equal(10, Play.Component<control>("joypole").pozycja);
	}

	[Theory]
	[InlineData(0, "", 0, 240)]
	[InlineData(20, "", 399, 240)]
	[InlineData(10, "czypolewej", 0, 240)]
	[InlineData(10, "czypoprawej", 399, 240)]
	public void ALaneChangeBouncesAtTheEdgesAndSideContacts(byte lane, string side, int x, int y)
	{
		Play.Game("zestaw=2");
		// Lane 0 dragged left, lane 20 dragged right, or a side sensor touching przeszkoda: ziom
		// swings 0.12 off centre, is back at 0 within 0.2 s of lifting, and pozycja is unchanged.
		Play.Component<control>("joypole").pozycja = lane;
		if (side != "") Play.Do("enter " + side + " przeszkoda");
		Play.Do("touch 200 240", "touch " + x + " " + y);
		Assert.Equal(0.12f, System.Math.Abs(Play.Position("ziom").x), 3);
		Play.Do("lift", "wait 0.2");
		Assert.Equal(0, Play.Position("ziom").x, 3);
		Assert.Equal(lane, Play.Component<control>("joypole").pozycja);
	}

	// The sensor touches two obstacles and leaves one of them.
	[Theory]
	[InlineData("czypolewej", 0)]
	[InlineData("czypoprawej", 399)]
	public void ASideStaysBlockedWhileAnotherObstacleTouches(string side, int x)
	{
		Play.Game("zestaw=2");
		// The grunt exit leaves przeszkoda still touching, so that side stays blocked, with x at 0
		// and pozycja at 10.
		Play.Do("enter " + side + " przeszkoda", "enter " + side + " grunt", "exit " + side + " grunt");
		Play.Do("touch 200 240", "touch " + x + " 240", "lift", "wait 0.3");
		Assert.Equal(0, Play.Position("ziom").x, 3);
		Assert.Equal(10, Play.Component<control>("joypole").pozycja);
	}

	[Theory]
	[InlineData(false, 2, false)]
	[InlineData(true, 1, true)]
	[InlineData(true, 0, false)]
	public void InTheAirAJumpNeedsDoubleJumpAndJumpsLeft(bool doubleJump, byte left, bool jumps)
	{
		Play.Game("zestaw=2", "dubleczas=10");
		if (doubleJump) Play.Do("enter ziom dublejump");
		// skokow is written straight into the static. Rows: without dublejump an air drag never
		// jumps, even with 2 left; with it, 1 left jumps at 11 and 0 left does not.
		game_czygrunt.skokow = left;
		Play.Do("touch 200 240", "touch 200 440");
		Assert.Equal(jumps ? 11 : 0, Play.Player.velocity.y, 3);
	}

	// A ground jump without double jump leaves no air jumps for one picked up later.
	[Fact]
	public void AJumpWithoutDoubleJumpStoresNoAirJumps()
	{
		Play.Game("zestaw=2", "dubleczas=10");
		// skokow is zeroed, the ground jump is made without dublejump, and dublejump is picked up
		// only after leaving grunt; the next upward drag must leave vertical speed at 11.
		game_czygrunt.skokow = 0;
		Play.Do("enter game_czygrunt grunt", "touch 200 240", "touch 200 440", "lift", "exit game_czygrunt grunt", "enter ziom dublejump");
		Play.Do("touch 200 240", "touch 200 440");
		Assert.Equal(11, Play.Player.velocity.y, 3);
	}

	[Fact]
	public void InTheAirASlidePushesDown()
	{
		Play.Game("zestaw=2");
		// In the air a downward drag sets vertical speed to −12 and leaves slizga false.
		Play.Do("touch 200 240", "touch 200 40");
		Assert.Equal(-12, Play.Player.velocity.y, 3);
		Assert.False(control.slizga);
	}

	[Fact]
	public void UnderPipesTheSlideLastsUntilTheyEnd()
	{
		Play.Game("zestaw=2");
		// Under rury the slide disables the zderzenie collider and lasts past 1 s; only exiting
		// rury plays kamera_slizg_up, ends the slide and enables the collider again.
		Play.Do("enter game_czygrunt grunt", "enter game_poslizgu rury", "touch 200 240", "touch 200 40", "lift");
		Assert.False(Play.Obj("zderzenie").collider.enabled);
		Assert.DoesNotContain("kamera_slizg_up", Play.Do("wait 1"));
		Assert.True(control.slizga);
		Assert.Contains("kamerapod plays kamera_slizg_up", Play.Do("exit game_poslizgu rury"));
		Assert.False(control.slizga);
		Assert.True(Play.Obj("zderzenie").collider.enabled);
	}

	[Fact]
	public void ASecondPickUpAddsTimeToTheSameCountdown()
	{
		Play.Game("zestaw=2", "dubleczas=10");
		// Worked numbers: 10 seconds, minus 1 spent, plus 10 from the second pick-up gives 19, and
		// another 1 spent leaves 18.
		Play.Do("enter ziom dublejump", "wait 1", "enter ziom dublejump", "wait 1");
		Assert.Equal("18", Play.Text("dubleinfocz"));
	}

	[Fact]
	public void JetpackTimeIsSpentOnlyWhileTheButtonIsHeld()
	{
		Play.Game("zestaw=2", "jetczas=5");
		// The jetpack count stays 5 through 2 s without holding, drops by the 0.5 s held, and
		// stays 4.5 after release.
		Play.Do("enter ziom jetpack", "wait 2");
		Assert.Equal("5", Play.Text("jetinfocz"));
		Play.Do("hold fly", "wait 0.5", "release fly", "wait 2");
		Assert.Equal("4.5", Play.Text("jetinfocz"));
	}

	[Theory]
	[InlineData("wykrywaczkamery_dolny", 45, "kamera_mocno")]
	[InlineData("wykrywaczkamery_dolny", 20, "kamera_lekko")]
	[InlineData("wykrywaczkamery_dolny", 30, "kamera_lekko")]
	[InlineData("wykrywaczkamery_dolny", 26, null)]
	[InlineData("wykrywaczkamery_sredni", 45, "kamera_srednio")]
	[InlineData("wykrywaczkamery_sredni", 20, null)]
	[InlineData("wykrywaczkamery_gorny", 45, "kamera_lekko")]
	[InlineData("wykrywaczkamery_gorny", 30, null)]
	public void TheCameraShakesByLandingHeight(string detector, float height, string shake)
	{
		Play.Game("zestaw=2");
		// ziom's height is set before the detector is entered, and each row fixes which clip, if
		// any, that detector plays at that height.
		Play.Obj("ziom").transform.position = new Vector3(0, height, 20);
		string printed = Play.Do("enter " + detector + " grunt");
		if (shake == null) Assert.DoesNotContain("kamera plays", printed);
		else Assert.Contains("kamera plays " + shake, printed);
	}

	[Fact]
	public void TheCameraDoesNotShakeAgainWithinTheCooldown()
	{
		Play.Game("zestaw=2");
		Play.Obj("ziom").transform.position = new Vector3(0, 45, 20);
		Play.Do("enter wykrywaczkamery_dolny grunt");
		// After a shake, another is blocked for 2.5 s: there is none at 2.4 s and kamera_srednio
		// at 2.5 s.
		Assert.DoesNotContain("kamera plays", Play.Do("wait 2.4", "enter wykrywaczkamery_sredni schody"));
		Assert.Contains("kamera plays kamera_srednio", Play.Do("wait 0.1", "enter wykrywaczkamery_sredni schody"));
	}

	[Theory]
	[InlineData(-11, "kamera_obrot", -7)]
	[InlineData(-9, "kamera_laduj", -9)]
	public void AHardLandingFlipsTheCamera(float falling, string camera, float after)
	{
		Play.Game("zestaw=2");
		// At −11 the landing plays kamera_obrot and leaves vertical speed at −7; at −9 it plays
		// kamera_laduj and the speed stays −9.
		Play.Player.velocity = new Vector3(0, falling, 5);
		Assert.Contains("kamerapod plays " + camera, Play.Do("enter game_czywysoko grunt"));
		Assert.Equal(after, Play.Player.velocity.y, 3);
	}

	[Fact]
	public void TheHighJumpCameraStartsAfterALongJumpAndStopsOnLanding()
	{
		Play.Game("zestaw=2", "dubleczas=10");
		// A ground jump with dublejump, followed by leaving grunt, plays kameraskok_start within 2
		// s; landing plays kameraskok_stop and clears wysokiskok within 0.5 s.
		Play.Do("enter ziom dublejump", "enter game_czygrunt grunt", "touch 200 240", "touch 200 440", "lift", "exit game_czygrunt grunt");
		Assert.Contains("kameramegaskok plays kameraskok_start", Play.Do("wait 2"));
		Assert.Contains("kameramegaskok plays kameraskok_stop", Play.Do("enter game_czywysoko grunt", "wait 0.5"));
		Assert.False(control.wysokiskok);
	}

	[Theory]
	[InlineData(false, 1.1f)]
	[InlineData(true, 0)]
	public void PodciagLiftsThePlayerOffTheGroundOnly(bool grounded, float lift)
	{
		Play.Game("zestaw=2");
		// While staying in podciag, ziom gets vertical speed 1.1 when czygrunt is false and keeps
		// 0 when it is true.
		game_czygrunt.czygrunt = grounded;
		Play.Do("stay podciag grunt");
		Assert.Equal(lift, Play.Player.velocity.y, 3);
	}
}
