/*
 * Ends a run of the game and shows its results. Start launches WatchForCrash, a once-a-second
 * progress check, and OnTriggerEnter reacts to tagged contacts. Either path stops the player and
 * all music, shows the reklama object and starts koniec. koniec counts the score up on screen with
 * CountPoints, banks coins and lowers cumulative mission counters through ustawreszty, saves
 * records and draws the current mission set with upmisje. When all three missions of a set are
 * done, it moves to the next set. The flags zderzenie, ResultsShown, RunSettled, SetIncreasing,
 * SetIncreased and wychodze are shared by these coroutines so that koniec starts at most once per
 * run and coins are banked once; Start clears all of them except zderzenie.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class game_czyzderzenie : MonoBehaviour
{
	/// <summary>
	/// The player object: WatchForCrash reads its transform, an obstacle hit frees and pushes its
	/// rigidbody, and every end path stops its audio source.
	/// </summary>
	public GameObject gracz;
	public GameObject kamerapod;
	/// <summary>
	/// Activated by OnTriggerEnter at the moment of an obstacle hit, together with the release of
	/// the player's rigidbody constraints.
	/// </summary>
	public GameObject cialo;
	/// <summary>
	/// Becomes true once the run has ended by any path. It ends the WatchForCrash loop and keeps
	/// every later contact from starting koniec again. Start does not reset it, so it begins each
	/// scene at its serialized value.
	/// </summary>
	public bool zderzenie;
	/// <summary>
	/// rekal and rekap play their rekal_schowaj and rekap_schowaj clips on an obstacle hit.
	/// </summary>
	public GameObject rekal;
	public GameObject rekap;
	
	/// <summary>
	/// The four camera objects whose Animation components OnTriggerEnter stops on an obstacle hit.
	/// </summary>
	public GameObject kamerapodstawa;
	public GameObject kamerawgore;
	public GameObject kamerabiegania;
	public GameObject kamera;
	
	/// <summary>
	/// Player z at the start of the current one-second window in WatchForCrash, compared with z at
	/// the end of that window.
	/// </summary>
	public float lastZ;
	
	/// <summary>
	/// Activated and animated by koniec; the pause and menu objects are hidden at the same moment.
	/// </summary>
	public GameObject ResultsScreen;
	/// <summary>
	/// Becomes true one second into koniec, after records and missions are written. The delayed
	/// koniec call in OnTriggerEnter checks it before starting.
	/// </summary>
	public bool ResultsShown;
	
	/// <summary>
	/// Static, so one value is shared by all instances and kept across scene loads. koniec sets it
	/// when it advances the mission set, and Start clears it, so the set advances at most once
	/// between Starts.
	/// </summary>
	[System.NonSerialized]
	public static bool SetIncreased;
	/// <summary>
	/// Set at the start of the set advance in koniec, one second before SetIncreased, so both flags
	/// block that block while it is waiting.
	/// </summary>
	public bool SetIncreasing;
	
	/// <summary>
	/// Cleared by Start and set by the first ustawreszty call of the run.
	/// </summary>
	public bool RunSettled;
	
	/// <summary>
	/// GUIText heading of the mission panel. It is separate from the local int of the same name in
	/// ustawreszty and from the "zestaw" PlayerPrefs key.
	/// </summary>
	public GameObject zestaw;
	
	/// <summary>
	/// Each mission slot has three objects: misjaN carries the description, misjaNok is shown once
	/// the mission is done, and misjaNleft shows a remaining counter for cumulative missions.
	/// upmisje sets all nine.
	/// </summary>
	public GameObject misja1;
	public GameObject misja1ok;
	public GameObject misja1left;
	
	public GameObject misja2;
	public GameObject misja2ok;
	public GameObject misja2left;
	
	public GameObject misja3;
	public GameObject misja3ok;
	public GameObject misja3left;
	
	/// <summary>
	/// Parent panel of the three slots; koniec plays koniec_misje_pokaz on it and later
	/// koniec_wyniki_nowyset when the set advances.
	/// </summary>
	public GameObject misjeall;
	
	/// <summary>
	/// Receives the "Your new multiplier is x..." line when a set is completed.
	/// </summary>
	public GameObject NewMultiplierText;
	
	/// <summary>
	/// These four objects are hidden by koniec when the results screen appears.
	/// </summary>
	public GameObject pauza;
	public GameObject pmenu;
	public GameObject prestart;
	public GameObject presume;
	
	/// <summary>
	/// GUIText that CountPoints updates on every counting step.
	/// </summary>
	public GameObject totalpkt;
	/// <summary>
	/// Running value shown while counting. Start does not reset it, so counting begins from
	/// whatever value it holds.
	/// </summary>
	public int pktrobocze;
	
	/// <summary>
	/// Played once per counting step in CountPoints.
	/// </summary>
	public AudioClip audiopkt;
	
	/// <summary>
	/// Receives "x" plus the new multiplier ten seconds after the set advances.
	/// </summary>
	public GameObject NewMultiplierCornerText;
	
	/// <summary>
	/// Hidden on an obstacle hit. The pit and stall paths leave it as it is.
	/// </summary>
	public GameObject pauza_guzik;
	
	/// <summary>
	/// PlayRandomSound picks one of these four clips on an obstacle hit.
	/// </summary>
	public AudioClip CrashSound1;
	public AudioClip CrashSound2;
	public AudioClip CrashSound3;
	public AudioClip CrashSound4;
	
	/// <summary>
	/// Static, so its value is kept across scene loads; Start clears it. While it is true,
	/// OnTriggerEnter starts no koniec, either at once or after its wait.
	/// </summary>
	[System.NonSerialized]
	public static bool wychodze;
	
	/// <summary>
	/// Only the track chosen by PlayRandomMusic is started, but every end path stops all six.
	/// </summary>
	public GameObject BackgroundMusic1;
	public GameObject BackgroundMusic2;
	public GameObject BackgroundMusic3;
	public GameObject BackgroundMusic4;
	public GameObject BackgroundMusic5;
	public GameObject BackgroundMusic6;
	/// <summary>
	/// Holds 1 to 6 after PlayRandomMusic and is mirrored in the "lasttlo" key.
	/// </summary>
	public byte BackgroundIndex;
	
	public GameObject reklama;
	
	/// <summary>
	/// Launches the progress watch and resets the per-run flags. The two static flags need this
	/// reset because their values survive a scene reload.
	/// </summary>
	public virtual void  Start (){
		
		StartCoroutine_Auto(WatchForCrash());
		ResultsShown = false;
		SetIncreased = false;
		SetIncreasing = false;
			
		RunSettled = false;
		
		wychodze = false;
		
		// Picks a background track different from the one the previous Start chose.
		PlayRandomMusic();
		
	}//end of Start()

	/// <summary>
	/// Returns IEnumerator so Unity runs it as a coroutine, which lets it wait before showing
	/// results. Obstacle tags end the run with crash effects and a delayed koniec. The pit tag ends
	/// it at once.
	/// </summary>
	public virtual IEnumerator  OnTriggerEnter ( Collider other  )  {
		if (other.gameObject.tag == "przeszkoda" || other.gameObject.tag == "grunt" || other.gameObject.tag == "schody" || other.gameObject.tag == "murek" || other.gameObject.tag == "rury")
		{
			// Only the first hit of a run counts; zderzenie also keeps WatchForCrash from ending
			// the run before the wait below is over.
			if(!wychodze && !zderzenie) {
				// Set before any yield, so contacts in the following frames and the next
				// WatchForCrash check already see the run as over.
				zderzenie = true;
				biegnie.biegnij = false;
				biegnie.uderzyl = true;
				// Shows the reklama object and plays its clip.
				reklamago();
				
				pauza_guzik.SetActive (false);
				
				// Plays one of four crash clips on this object's own audio source, which the stops
				// below do not touch.
				PlayRandomSound();
				
				// All music sources are stopped, not only the one PlayRandomMusic started.
				gracz.audio.Stop();
				BackgroundMusic1.audio.Stop();
				BackgroundMusic2.audio.Stop();
				BackgroundMusic3.audio.Stop();
				BackgroundMusic4.audio.Stop();
				BackgroundMusic5.audio.Stop();
				BackgroundMusic6.audio.Stop();
				
				// Banks coins before the wait. The call inside koniec then does nothing because
				// RunSettled is already set.
				ustawreszty();
				
				cialo.SetActive (true);
				// Removing all constraints lets the rigidbody rotate and move freely. The force of
				// 1000 along -forward pushes the player back from what it hit.
				gracz.rigidbody.constraints = RigidbodyConstraints.None;
				gracz.rigidbody.AddForce (gracz.transform.forward * -1000);
				
				rekap.animation.Play ("rekap_schowaj");
				rekal.animation.Play ("rekal_schowaj");
				
				kamerabiegania.animation.Stop();
				kamera.animation.Stop();
				kamerawgore.animation.Stop();
				kamerapodstawa.animation.Stop();
				
				// Ground and stairs hits wait 8 seconds before results appear; the other obstacle
				// tags wait 3.
				if(other.gameObject.tag != "grunt" && other.gameObject.tag != "schody")
					yield return new WaitForSeconds(3);
				else
					yield return new WaitForSeconds(8);
				// During the wait, wychodze may have been set, which cancels this call.
				if(!ResultsShown && !wychodze)
					StartCoroutine_Auto( koniec() );
			}
			
			
		}
		
		// The run flags and the ad are applied on every pit contact, even after another path has
		// ended the run; only the koniec call is guarded. No rigidbody release, sound or
		// ustawreszty happens here, because koniec does the banking.
		if (other.gameObject.tag == "przepasc")
		{
			biegnie.biegnij = false;
			biegnie.uderzyl = true;
			reklamago();
			// A run that has already ended is not ended again, here or by WatchForCrash.
			if(!ResultsShown && !wychodze && !zderzenie)
				StartCoroutine_Auto( koniec() );
			// Set after the check above, so this contact's own koniec call is not blocked.
			zderzenie = true;
		}
		
	}//end of OnTriggerEnter()
	
	/// <summary>
	/// Ends the run when the player makes too little forward progress or falls. Each pass records
	/// z, waits one second and compares. Moving from z=40 to z=40.3 gives 0.3, which is under 0.5
	/// and ends the run; so does any backward move or a y below 0. The loop exits at the first
	/// check after zderzenie is set, whether this coroutine or OnTriggerEnter set it.
	/// </summary>
	public virtual IEnumerator WatchForCrash() { //coroutine
		while(!zderzenie)
		{
			lastZ = gracz.transform.position.z;
			yield return new WaitForSeconds(1);
			// This second zderzenie check catches a contact during the wait that has already ended
			// the run, which would otherwise start koniec twice.
			if(!zderzenie && (gracz.transform.position.z - lastZ < 0.5f || gracz.transform.position.y < 0))
			{
				biegnie.biegnij = false;
				biegnie.uderzyl = true;
				reklamago();
				zderzenie = true;
				
				gracz.audio.Stop();
				BackgroundMusic1.audio.Stop();
				BackgroundMusic2.audio.Stop();
				BackgroundMusic3.audio.Stop();
				BackgroundMusic4.audio.Stop();
				BackgroundMusic5.audio.Stop();
				BackgroundMusic6.audio.Stop();
				
				// Coins are banked and missions updated inside koniec, not here.
				StartCoroutine_Auto( koniec() );
			}
		}
	}//end of WatchForCrash()
		
	/// <summary>
	/// Shows the results and finishes the run. Times are measured from its start. At 0 s the score
	/// count starts (CountPoints waits 3 s itself), menus are hidden, results are shown and coins
	/// are banked. At 1 s records are saved, missions are drawn and ResultsShown is set. If all
	/// three missions are done, the set number rises at 2 s, the new multiplier message shows at
	/// 6.2 s, and at 10.2 s the corner text changes and the new set is drawn.
	/// </summary>
	public virtual IEnumerator koniec() { //coroutine
	
		// Started, not awaited, so the panel animations below play while the count is still
		// waiting.
		StartCoroutine_Auto(CountPoints());
		
		pauza.SetActive (false);
		pmenu.SetActive (false);
		presume.SetActive (false);
		prestart.SetActive (false);
		
		ResultsScreen.SetActive (true);
		
		gracz.audio.Stop();
		BackgroundMusic1.audio.Stop();
		BackgroundMusic2.audio.Stop();
		BackgroundMusic3.audio.Stop();
		BackgroundMusic4.audio.Stop();
		BackgroundMusic5.audio.Stop();
		BackgroundMusic6.audio.Stop();
		
		ResultsScreen.animation.Play ("wyniki");
		
		misjeall.animation.Play ("koniec_misje_pokaz");
		
		// Does the banking for the pit and stall paths, which reach here without it. After an
		// obstacle hit it returns at once.
		ustawreszty();
		
		yield return new WaitForSeconds(1);
		
		// Runs after the one-second wait, with liczpkt.dystans, kasa.hajs and gra_mnoznik.ile as
		// they are at that moment.
		SaveRecords();
		
		// Draws the set that was just played, still under its old number.
		upmisje();
		
		ResultsShown = true;
		
		// Requires all three done flags of gmisje to be true, and no advance already made or
		// running since Start.
		if(gmisje.done1 && gmisje.done2 && gmisje.done3 && !game_czyzderzenie.SetIncreased && !SetIncreasing)
		{
			
			SetIncreasing = true;
			yield return new WaitForSeconds(1);
			
			// GetInt returns 0 for a missing key, so on a save with no "zestaw" key this writes 1.
			PlayerPrefs.SetInt("zestaw", PlayerPrefs.GetInt("zestaw") + 1);
			
			game_czyzderzenie.SetIncreased = true;
			yield return new WaitForSeconds(4.2f);
			// Shows one more than gra_mnoznik.ile; for example, ile 3 gives "x4". ile itself is
			// not changed here.
			NewMultiplierText.guiText.text = "Your new multiplier is x" + (gra_mnoznik.ile + 1);
			misjeall.animation.Play ("koniec_wyniki_nowyset");
			
			yield return new WaitForSeconds(4);
			
			// Set four seconds after the message above, so the corner only changes once the
			// koniec_wyniki_nowyset clip has been playing for that long.
			NewMultiplierCornerText.guiText.text = "x" + (gra_mnoznik.ile + 1);
			
			// Redraws the panel under the set number written above. Going past set 20 lands on the
			// set 21 screen in upmisje.
			upmisje();
		}
	}//end of koniec()	
	
	/// <summary>
	/// Banks this run's coins and lowers the cumulative mission counters of the current set.
	/// </summary>
	public virtual void  ustawreszty (){
		
		// Only the first call in a run does anything. Both OnTriggerEnter and koniec call this,
		// and RunSettled keeps the coins from being banked twice. Start clears the flag for the
		// next run.
		if(!RunSettled) {
			RunSettled = true;
			
			// Adds kasa.hajs to "bank". A missing key reads as 0, so the first run stores hajs
			// alone.
			PlayerPrefs.SetInt("bank",PlayerPrefs.GetInt("bank")+kasa.hajs);
			
			// Each "<set><a|b|c>l" key holds what is left of a cumulative mission, so "2al" is set
			// 2, mission a. Star missions lose this run's gwiazdy. Points missions lose this run's
			// score, (dystans + hajs) * ile; 120 m and 30 coins at x2 take 300 off. Counters of
			// finished missions are not touched, and nothing stops a counter going below zero. A
			// set with no branch here only banks coins.
			var zestaw = PlayerPrefs.GetInt("zestaw");
			
			// Each key lowered here is one that upmisje prints as an "N left" counter for the same
			// set and slot. Sets 9 and 19 have no cumulative mission, so they fall through.
			if(zestaw == 2) {
				if(!gmisje.done1) PlayerPrefs.SetInt("2al",PlayerPrefs.GetInt("2al")-gmisje.gwiazdy);
				if(!gmisje.done3) PlayerPrefs.SetInt("2cl",PlayerPrefs.GetInt("2cl")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			else if(zestaw == 3) {
				if(!gmisje.done2) PlayerPrefs.SetInt("3bl",PlayerPrefs.GetInt("3bl")-gmisje.gwiazdy);
			}
			else if(zestaw == 4) {
				if(!gmisje.done1) PlayerPrefs.SetInt("4al",PlayerPrefs.GetInt("4al")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			else if(zestaw == 5) {
				if(!gmisje.done2) PlayerPrefs.SetInt("5bl",PlayerPrefs.GetInt("5bl")-gmisje.gwiazdy);
			}
			else if(zestaw == 6) {
				if(!gmisje.done3) PlayerPrefs.SetInt("6cl",PlayerPrefs.GetInt("6cl")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			else if(zestaw == 7) {
				if(!gmisje.done1) PlayerPrefs.SetInt("7al",PlayerPrefs.GetInt("7al")-gmisje.gwiazdy);
			}
			else if(zestaw == 8) {
				// In set 8 slot b counts points and slot c counts stars; the slot of each kind
				// differs from set to set.
				if(!gmisje.done2) PlayerPrefs.SetInt("8bl",PlayerPrefs.GetInt("8bl")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
				if(!gmisje.done3) PlayerPrefs.SetInt("8cl",PlayerPrefs.GetInt("8cl")-gmisje.gwiazdy);
			}
			else if(zestaw == 10) {
				if(!gmisje.done1) PlayerPrefs.SetInt("10al",PlayerPrefs.GetInt("10al")-gmisje.gwiazdy);
			}
			else if(zestaw == 11) {
				if(!gmisje.done2) PlayerPrefs.SetInt("11bl",PlayerPrefs.GetInt("11bl")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			else if(zestaw == 12) {
				if(!gmisje.done1) PlayerPrefs.SetInt("12al",PlayerPrefs.GetInt("12al")-gmisje.gwiazdy);
				if(!gmisje.done3) PlayerPrefs.SetInt("12cl",PlayerPrefs.GetInt("12cl")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			else if(zestaw == 13) {
				if(!gmisje.done2) PlayerPrefs.SetInt("13bl",PlayerPrefs.GetInt("13bl")-gmisje.gwiazdy);
			}
			else if(zestaw == 14) {
				if(!gmisje.done1) PlayerPrefs.SetInt("14al",PlayerPrefs.GetInt("14al")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			else if(zestaw == 15) {
				if(!gmisje.done1) PlayerPrefs.SetInt("15al",PlayerPrefs.GetInt("15al")-gmisje.gwiazdy);
				if(!gmisje.done3) PlayerPrefs.SetInt("15cl",PlayerPrefs.GetInt("15cl")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			else if(zestaw == 16) {
				if(!gmisje.done2) PlayerPrefs.SetInt("16bl",PlayerPrefs.GetInt("16bl")-gmisje.gwiazdy);
			}
			else if(zestaw == 17) {
				if(!gmisje.done1) PlayerPrefs.SetInt("17al",PlayerPrefs.GetInt("17al")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			else if(zestaw == 18) {
				if(!gmisje.done1) PlayerPrefs.SetInt("18al",PlayerPrefs.GetInt("18al")-gmisje.gwiazdy);
				if(!gmisje.done3) PlayerPrefs.SetInt("18cl",PlayerPrefs.GetInt("18cl")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			else if(zestaw == 20) {
				if(!gmisje.done1) PlayerPrefs.SetInt("20al",PlayerPrefs.GetInt("20al")-gmisje.gwiazdy);
				if(!gmisje.done2) PlayerPrefs.SetInt("20bl",PlayerPrefs.GetInt("20bl")-(liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile);
			}
			
			
			
		}
		
	}//end of ustawreszty()
	
	/// <summary>
	/// Draws the mission panel for the set stored under "zestaw". For each slot, a
	/// "&lt;set&gt;&lt;a|b|c&gt;" value of exactly 1 shows the ok marker. Otherwise the ok marker
	/// is hidden, and only for cumulative missions the left marker shows the
	/// "&lt;set&gt;&lt;a|b|c&gt;l" counter. Single-run missions show neither marker until done. Set
	/// 21 shows a closing message, and any other value, including 0, leaves every text and marker
	/// as it was.
	/// </summary>
	public virtual void  upmisje (){
		
		var zestaw1 = PlayerPrefs.GetInt("zestaw");
		
		if(zestaw1 == 1) {
			
			zestaw.guiText.text = "Missions (set 1)";
			misja1.guiText.text = "Jump x10 in one run";
			// Only an exact 1 counts as done; a missing key reads 0 and leaves the mission open.
			if(PlayerPrefs.GetInt("1a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				// Single-run missions keep their left marker hidden, since there is no counter to
				// show.
				misja1left.SetActive (false);
			}
			
			misja2.guiText.text = "Get 50m in one run";
			if(PlayerPrefs.GetInt("1b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
			
			
			misja3.guiText.text = "Collect 1 Star";
			if(PlayerPrefs.GetInt("1c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (true);
				// Set 1's counter is only displayed here; ustawreszty has no set 1 branch, so
				// nothing in this class lowers "1cl".
				misja3left.guiText.text = PlayerPrefs.GetInt("1cl") + " left";
			}
			
		}
		
		if(zestaw1 == 2) {
			
			zestaw.guiText.text = "Missions (set 2)";
			misja1.guiText.text = "Collect 2 Stars";
			
			if(PlayerPrefs.GetInt("2a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("2al") + " left";
			}
			misja2.guiText.text = "Get 30$ in one run";
			
			if(PlayerPrefs.GetInt("2b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
			
			misja3.guiText.text = "Get 500points";
			
			if(PlayerPrefs.GetInt("2c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (true);
				misja3left.guiText.text = PlayerPrefs.GetInt("2cl") + " left";
			}
						
		}
		
		if(zestaw1 == 3) {
			
			zestaw.guiText.text = "Missions (set 3)";
			misja1.guiText.text = "Jump X25 in one run";
			
			if(PlayerPrefs.GetInt("3a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (false);
			}
			
			misja2.guiText.text = "Collect 5 Stars";
			
			if(PlayerPrefs.GetInt("3b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (true);
				misja2left.guiText.text = PlayerPrefs.GetInt("3bl") + " left";
			}
						
			misja3.guiText.text = "Get 100m in one run";
			
			if(PlayerPrefs.GetInt("3c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 4) {
			
			zestaw.guiText.text = "Missions (set 4)";
			misja1.guiText.text = "Get 1500points";
			
			if(PlayerPrefs.GetInt("4a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("4al") + " left";
			}
						
			misja2.guiText.text = "Get 60$ in one run";
			
			if(PlayerPrefs.GetInt("4b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Jump X35 in one run";
			
			if(PlayerPrefs.GetInt("4c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 5) {
			
			zestaw.guiText.text = "Missions (set 5)";
			misja1.guiText.text = "Get 150m in one run";
			
			if(PlayerPrefs.GetInt("5a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (false);
			}
			
			misja2.guiText.text = "Collect 10 Stars";
			
			if(PlayerPrefs.GetInt("5b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (true);
				misja2left.guiText.text = PlayerPrefs.GetInt("5bl") + " left";
			}
						
			misja3.guiText.text = "Get 100$ in one run";
			
			if(PlayerPrefs.GetInt("5c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 6) {
			
			zestaw.guiText.text = "Missions (set 6)";
			misja1.guiText.text = "Jump X40 in one run";
			
			if(PlayerPrefs.GetInt("6a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (false);
			}
						
			misja2.guiText.text = "Get 200m in one run";
			
			if(PlayerPrefs.GetInt("6b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Get 6000points";
			
			if(PlayerPrefs.GetInt("6c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (true);
				misja3left.guiText.text = PlayerPrefs.GetInt("6cl") + " left";
			}
						
		}
		
		if(zestaw1 == 7) {
			
			zestaw.guiText.text = "Missions (set 7)";
			misja1.guiText.text = "Collect 15 Stars";
			
			if(PlayerPrefs.GetInt("7a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("7al") + " left";
			}
						
			misja2.guiText.text = "Get 150$ in one run";
			
			if(PlayerPrefs.GetInt("7b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Get 280m in one run";
			
			if(PlayerPrefs.GetInt("7c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 8) {
			
			zestaw.guiText.text = "Missions (set 8)";
			misja1.guiText.text = "Jump X50 in one run";
			
			if(PlayerPrefs.GetInt("8a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (false);
			}
						
			misja2.guiText.text = "Get 10000points";
			
			if(PlayerPrefs.GetInt("8b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (true);
				misja2left.guiText.text = PlayerPrefs.GetInt("8bl") + " left";
			}
						
			misja3.guiText.text = "Collect 20 Stars";
			
			if(PlayerPrefs.GetInt("8c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (true);
				misja3left.guiText.text = PlayerPrefs.GetInt("8cl") + " left";
			}
						
		}
		
		if(zestaw1 == 9) {
			
			zestaw.guiText.text = "Missions (set 9)";
			
			misja1.guiText.text = "Get 200$ in one run";
			
			if(PlayerPrefs.GetInt("9a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (false);
			}
						
			misja2.guiText.text = "Get 350m in one run";
			
			if(PlayerPrefs.GetInt("9b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Jump X60 in one run";
			
			if(PlayerPrefs.GetInt("9c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 10) {
			
			zestaw.guiText.text = "Missions (set 10)";
			
			misja1.guiText.text = "Collect 40 Stars";
			
			if(PlayerPrefs.GetInt("10a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("10al") + " left";
			}
						
			misja2.guiText.text = "Get 250$ in one run";
			
			if(PlayerPrefs.GetInt("10b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Get 400m in one run";
			
			if(PlayerPrefs.GetInt("10c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 11) {
			
			zestaw.guiText.text = "Missions (set 11)";
			
			misja1.guiText.text = "Jump X70 in one run";
			
			if(PlayerPrefs.GetInt("11a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (false);
			}
						
			misja2.guiText.text = "Get 15000points";
			
			if(PlayerPrefs.GetInt("11b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (true);
				misja2left.guiText.text = PlayerPrefs.GetInt("11bl") + " left";
			}
						
			misja3.guiText.text = "Get 450m in one run";
			
			if(PlayerPrefs.GetInt("11c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 12) {
			
			zestaw.guiText.text = "Missions (set 12)";
			
			misja1.guiText.text = "Collect 45 Stars";
			
			if(PlayerPrefs.GetInt("12a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("12al") + " left";
			}
						
			misja2.guiText.text = "Jump X80 in one run";
			
			if(PlayerPrefs.GetInt("12b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Get 20000points";
			
			if(PlayerPrefs.GetInt("12c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (true);
				misja3left.guiText.text = PlayerPrefs.GetInt("12cl") + " left";
			}
						
		}
		
		if(zestaw1 == 13) {
			
			zestaw.guiText.text = "Missions (set 13)";
			
			misja1.guiText.text = "Get 500m in one run";
			
			if(PlayerPrefs.GetInt("13a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (false);
			}
						
			misja2.guiText.text = "Collect 80 Stars";
			
			if(PlayerPrefs.GetInt("13b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (true);
				misja2left.guiText.text = PlayerPrefs.GetInt("13bl") + " left";
			}
						
			misja3.guiText.text = "Jump X90 in one run";
			
			if(PlayerPrefs.GetInt("13c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 14) {
			
			zestaw.guiText.text = "Missions (set 14)";
			
			misja1.guiText.text = "Get 30000points";
			
			if(PlayerPrefs.GetInt("14a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("14al") + " left";
			}
						
			misja2.guiText.text = "Get 400$ in one run";
			
			if(PlayerPrefs.GetInt("14b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Get 550m in one run";
			
			if(PlayerPrefs.GetInt("14c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 15) {
			
			zestaw.guiText.text = "Missions (set 15)";
			
			misja1.guiText.text = "Collect 100 Stars";
			
			if(PlayerPrefs.GetInt("15a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("15al") + " left";
			}
						
			misja2.guiText.text = "Jump X100 in one run";
			
			if(PlayerPrefs.GetInt("15b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Get 50000points";
			
			if(PlayerPrefs.GetInt("15c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (true);
				misja3left.guiText.text = PlayerPrefs.GetInt("15cl") + " left";
			}
						
		}
		
		if(zestaw1 == 16) {
			
			zestaw.guiText.text = "Missions (set 16)";
			
			misja1.guiText.text = "Get 600m in one run";
			
			if(PlayerPrefs.GetInt("16a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (false);
			}
						
			misja2.guiText.text = "Collect 150 Stars";
			
			if(PlayerPrefs.GetInt("16b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (true);
				misja2left.guiText.text = PlayerPrefs.GetInt("16bl") + " left";
			}
						
			misja3.guiText.text = "Get 500$ in one run";
			
			if(PlayerPrefs.GetInt("16c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 17) {
			
			zestaw.guiText.text = "Missions (set 17)";
			
			misja1.guiText.text = "Get 80000points";
			
			if(PlayerPrefs.GetInt("17a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("17al") + " left";
			}
						
			misja2.guiText.text = "Jump x140 in one run";
			
			if(PlayerPrefs.GetInt("17b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Get 750m in one run";
			
			if(PlayerPrefs.GetInt("17c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 18) {
			
			zestaw.guiText.text = "Missions (set 18)";
			
			misja1.guiText.text = "Collect 200 Stars";
			
			if(PlayerPrefs.GetInt("18a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("18al") + " left";
			}
						
			misja2.guiText.text = "Get 600$ in one run";
			
			if(PlayerPrefs.GetInt("18b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Get 120000points";
			
			if(PlayerPrefs.GetInt("18c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (true);
				misja3left.guiText.text = PlayerPrefs.GetInt("18cl") + " left";
			}
						
		}
		
		if(zestaw1 == 19) {
			
			zestaw.guiText.text = "Missions (set 19)";
			
			misja1.guiText.text = "Get 900m in one run";
			
			if(PlayerPrefs.GetInt("19a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (false);
			}
						
			misja2.guiText.text = "Jump X200 in one run";
			
			if(PlayerPrefs.GetInt("19b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (false);
			}
						
			misja3.guiText.text = "Get 800$ in one run";
			
			if(PlayerPrefs.GetInt("19c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		if(zestaw1 == 20) {
			
			zestaw.guiText.text = "Missions (set 20)";
			
			misja1.guiText.text = "Collect 500 Stars";
			
			if(PlayerPrefs.GetInt("20a") == 1) {
				misja1ok.SetActive (true);
				misja1left.SetActive (false);
			}
			else {
				misja1ok.SetActive (false);
				misja1left.SetActive (true);
				misja1left.guiText.text = PlayerPrefs.GetInt("20al") + " left";
			}
						
			misja2.guiText.text = "Get 1000000points";
			
			if(PlayerPrefs.GetInt("20b") == 1) {
				misja2ok.SetActive (true);
				misja2left.SetActive (false);
			}
			else {
				misja2ok.SetActive (false);
				misja2left.SetActive (true);
				misja2left.guiText.text = PlayerPrefs.GetInt("20bl") + " left";
			}
						
			misja3.guiText.text = "Get 1200m in one run";
			
			if(PlayerPrefs.GetInt("20c") == 1) {
				misja3ok.SetActive (true);
				misja3left.SetActive (false);
			}
			else {
				misja3ok.SetActive (false);
				misja3left.SetActive (false);
			}
						
		}
		
		// Reached after the advance from set 20. Every marker is hidden and misja2 is blanked, so
		// no counter remains on screen.
		if(zestaw1 == 21) {
			
			zestaw.guiText.text = "Congratulations!";
			misja1.guiText.text = "All sets of missions completed.";
			misja1ok.SetActive (false);
			misja1left.SetActive (false);
			misja2.guiText.text = "";
			misja2ok.SetActive (false);
			misja2left.SetActive (false);
			misja3.guiText.text = "UPDATE coming soon...";
			misja3ok.SetActive (false);
			misja3left.SetActive (false);
						
		}
		
	}//end of upmisje()
	
	/// <summary>
	/// Counts the displayed score up to (dystans + hajs) * ile, three seconds after koniec starts
	/// it.
	/// </summary>
	public virtual IEnumerator  CountPoints (){
		
		yield return new WaitForSeconds(3);
		
		// The target is recomputed on every pass. A target of 0 or less skips the loop and leaves
		// totalpkt unchanged.
		while(pktrobocze < (liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)
		{
			// Steps by 10 while at least 11 remain, then by 1, so it never overshoots. Target 25
			// from 0 goes 10, 20, then 21 to 25 one at a time: seven steps and seven sounds.
			if( ((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)-pktrobocze < 11) pktrobocze++;
			else pktrobocze += 10;
			totalpkt.guiText.text = pktrobocze.ToString();
			audio.PlayOneShot(audiopkt);
			// Even a 0.002 s wait resumes no earlier than the next frame, so the count advances at
			// most one step per frame.
			yield return new WaitForSeconds(0.002f);
		}
		
	}//end of CountPoints()
	
	/// <summary>
	/// Writes the best score and best distance only when gmisje's staryrecpktzal and
	/// staryrecdistzal flags are true. It overwrites the stored value without comparing it here.
	/// The distance total always grows by this run's dystans. With dystans 200, hajs 50 and ile 3,
	/// recpoints becomes 750.
	/// </summary>
	public virtual void  SaveRecords (){
		
		if(gmisje.staryrecpktzal) PlayerPrefs.SetInt("recpoints", (liczpkt.dystans + kasa.hajs) * gra_mnoznik.ile);
		if(gmisje.staryrecdistzal) PlayerPrefs.SetInt("recdistance", liczpkt.dystans);
		
		PlayerPrefs.SetInt("recdistancetotal", PlayerPrefs.GetInt("recdistancetotal") + liczpkt.dystans);

	}//end of SaveRecords()

	/// <summary>
	/// Random.Range with int arguments excludes the upper bound, so i is 1 to 4 and each clip has
	/// the same chance. The else chain covers every possible value.
	/// </summary>
	public virtual void  PlayRandomSound (){
		
		var i = Random.Range(1,5);
		
			
		if(i==1) 	audio.PlayOneShot(CrashSound1);
		else if(i==2) 	audio.PlayOneShot(CrashSound2);
		else if(i==3)	audio.PlayOneShot(CrashSound3);
		else if(i==4)	audio.PlayOneShot(CrashSound4);
				   
	}//end of PlayRandomSound()
	
	/// <summary>
	/// Picks a track from 1 to 6, never the one stored in "lasttlo" by the previous call. On a save
	/// without that key it reads 0, which matches no track, so the first draw stands. The loop
	/// always ends because five other values remain.
	/// </summary>
	public virtual void  PlayRandomMusic (){
		
		BackgroundIndex = (byte)Random.Range(1,7);
		while(PlayerPrefs.GetInt("lasttlo") == BackgroundIndex) BackgroundIndex = (byte)Random.Range(1,7);
		PlayerPrefs.SetInt("lasttlo",BackgroundIndex);
		
		// Each index starts the matching BackgroundMusic object; no other value can occur after
		// the draw above.
		switch(BackgroundIndex) {
			
			case 1: BackgroundMusic1.audio.Play(); break;
			case 2: BackgroundMusic2.audio.Play(); break;
			case 3: BackgroundMusic3.audio.Play(); break;
			case 4: BackgroundMusic4.audio.Play(); break;
			case 5: BackgroundMusic5.audio.Play(); break;
			case 6: BackgroundMusic6.audio.Play(); break;
			
		}
				
	}//end of PlayRandomMusic()
	
	/// <summary>
	/// Activates the reklama object and plays its "reklama" clip. Every end path calls it, and each
	/// pit contact calls it again even after the run has ended.
	/// </summary>
	public virtual void  reklamago (){
		
		reklama.SetActive (true);
		reklama.animation.Play ("reklama");
		
	}//end of reklamago()
	
}// end of game_czyzderzenie class
