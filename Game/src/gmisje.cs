/*
 * Tracks the three missions of the current mission set during a run, and plays on-screen and audio
 * feedback when each one is met. Start loads the set number, the two stored records, which of the
 * set's missions are already finished and any stored target amounts, then calls dawaj once a
 * second for as long as sprawdzaj stays true. Each dawaj call checks the set's missions against
 * counters from this class and from liczpkt, kasa and gra_mnoznik. A newly met mission is marked
 * in both the static done flags and PlayerPrefs, and a banner is shown. It also shows a full-set
 * banner and two new-record popups, each limited to once per run by zwiekszono and the two static
 * zal flags, which Start clears.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class gmisje : MonoBehaviour
{
	public GameObject gracz;
	/// <summary>
	/// Keeps the polling loop in Start running; Start sets it to true, and clearing it ends the
	/// loop after the current one-second wait.
	/// </summary>
	public bool sprawdzaj;
	/// <summary>
	/// Single-mission banner and its text object: every newly met mission writes its quoted name
	/// into mzakonczona_co and replays "misja_zakonczona" on mzakonczona, so when two missions are
	/// met in the same call, only the later name stays on screen.
	/// </summary>
	public GameObject mzakonczona;
	public GameObject mzakonczona_co;
	/// <summary>
	/// Full-set banner and its text object, used once per run when all three done flags are true at
	/// the start of a dawaj call.
	/// </summary>
	public GameObject allmzakonczona;
	public GameObject allmzakonczona_co;
	/// <summary>
	/// Static counters read by the star and jump missions; Start sets both to 0 and this class only
	/// reads them afterwards, so every comparison in dawaj is against counts from the current run.
	/// </summary>
	[NonSerialized]
	public static int gwiazdy;
	[NonSerialized]
	public static int skoki;
	public int punkty;
	/// <summary>
	/// Static completion flags for missions a, b and c of the current set. Start loads them from
	/// PlayerPrefs, where a stored 1 means done, and dawaj sets them when a mission is met, so a
	/// finished mission is not awarded again in this run or in later ones.
	/// </summary>
	[NonSerialized]
	public static bool done1;
	[NonSerialized]
	public static bool done2;
	[NonSerialized]
	public static bool done3;
	/// <summary>
	/// Target amounts for missions that count toward a total, read at Start from keys ending in "l"
	/// (for example "2al" into left1 for set 2). Only the slots the current set uses are loaded;
	/// the rest keep the 0 that Start assigns.
	/// </summary>
	public int left1;
	public int left2;
	public int left3;
	/// <summary>
	/// Current set number stored as a byte; Start branches on the int read from the same key while
	/// dawaj branches on this byte, and the two agree for stored values 0 to 255.
	/// </summary>
	public byte zestaw;
	/// <summary>
	/// Keeps the full-set banner to one showing per run; Start clears it, so a set completed in an
	/// earlier run shows the banner again on the first check of a new run.
	/// </summary>
	public bool zwiekszono;
	/// <summary>
	/// Point record read at Start; it is not updated here, so staryrecpktzal is what stops each
	/// later winning check from restarting the popup.
	/// </summary>
	public int staryrecpkt;
	[NonSerialized]
	public static bool staryrecpktzal;
	/// <summary>
	/// Distance record read at Start from "recdistance", guarded by staryrecdistzal in the same way
	/// as the point record.
	/// </summary>
	public int staryrecdist;
	[NonSerialized]
	public static bool staryrecdistzal;
	/// <summary>
	/// Popups that nowypkt and nowydist activate and hide again 2.5 seconds later.
	/// </summary>
	public GameObject newscore;
	public GameObject newdistance;
	/// <summary>
	/// Played with PlayOneShot on this object's AudioSource, so several clips can overlap when more
	/// than one event fires in the same check.
	/// </summary>
	public AudioClip nowypktaud;
	public AudioClip nowydistaud;
	public AudioClip misjaok;
	public AudioClip misjaokall;
	/// <summary>
	/// Runs as a Unity coroutine: it resets the per-run state, loads progress for the current set
	/// and then polls dawaj once a second.
	/// </summary>
	public virtual IEnumerator Start()
	{
		// Both records are read once here and kept fixed for the whole run; dawaj compares against
		// these copies.
		zestaw = (byte)PlayerPrefs.GetInt("zestaw");
		staryrecpkt = PlayerPrefs.GetInt("recpoints");
		staryrecdist = PlayerPrefs.GetInt("recdistance");
		// The static fields outlive any single component, so they must be reset here; without
		// this, flags and counters from a previous run would carry into the new one.
		gmisje.staryrecdistzal = false;
		gmisje.staryrecpktzal = false;
		gmisje.done1 = false;
		gmisje.done2 = false;
		gmisje.done3 = false;
		left1 = 0;
		left2 = 0;
		left3 = 0;
		gmisje.skoki = 0;
		gmisje.gwiazdy = 0;
		zwiekszono = false;
		// Each branch reads the a, b and c flags under keys built from the set number. Missions
		// that compare against a total also get their target from the matching key with an "l"
		// suffix. For set 1, only mission c counts stars, so only "1cl" is read, into left3.
		int i = PlayerPrefs.GetInt("zestaw");
		if (i == 1)
		{
			if (PlayerPrefs.GetInt("1a") == 1)
				gmisje.done1 = true;
			if (PlayerPrefs.GetInt("1b") == 1)
				gmisje.done2 = true;
			if (PlayerPrefs.GetInt("1c") == 1)
				gmisje.done3 = true;
			left3 = PlayerPrefs.GetInt("1cl");
		}
		else
		{
			if (i == 2)
			{
				if (PlayerPrefs.GetInt("2a") == 1)
					gmisje.done1 = true;
				// Set 2 has two counted missions: a counts stars against left1 from "2al", and c
				// counts points against left3 from "2cl". Mission b compares hajs with a fixed
				// value and needs no target.
				left1 = PlayerPrefs.GetInt("2al");
				if (PlayerPrefs.GetInt("2b") == 1)
					gmisje.done2 = true;
				if (PlayerPrefs.GetInt("2c") == 1)
					gmisje.done3 = true;
				left3 = PlayerPrefs.GetInt("2cl");
			}
			else
			{
				if (i == 3)
				{
					if (PlayerPrefs.GetInt("3a") == 1)
						gmisje.done1 = true;
					if (PlayerPrefs.GetInt("3b") == 1)
						gmisje.done2 = true;
					// Only mission b of set 3 is counted (stars), so only left2 is loaded.
					left2 = PlayerPrefs.GetInt("3bl");
					if (PlayerPrefs.GetInt("3c") == 1)
						gmisje.done3 = true;
				}
				else
				{
					if (i == 4)
					{
						if (PlayerPrefs.GetInt("4a") == 1)
							gmisje.done1 = true;
						// Mission a of set 4 is a point mission, so its target goes into left1.
						left1 = PlayerPrefs.GetInt("4al");
						if (PlayerPrefs.GetInt("4b") == 1)
							gmisje.done2 = true;
						if (PlayerPrefs.GetInt("4c") == 1)
							gmisje.done3 = true;
					}
					else
					{
						if (i == 5)
						{
							if (PlayerPrefs.GetInt("5a") == 1)
								gmisje.done1 = true;
							if (PlayerPrefs.GetInt("5b") == 1)
								gmisje.done2 = true;
							left2 = PlayerPrefs.GetInt("5bl");
							if (PlayerPrefs.GetInt("5c") == 1)
								gmisje.done3 = true;
						}
						else
						{
							if (i == 6)
							{
								if (PlayerPrefs.GetInt("6a") == 1)
									gmisje.done1 = true;
								if (PlayerPrefs.GetInt("6b") == 1)
									gmisje.done2 = true;
								if (PlayerPrefs.GetInt("6c") == 1)
									gmisje.done3 = true;
								// Mission c of set 6 is a point mission, read into left3.
								left3 = PlayerPrefs.GetInt("6cl");
							}
							else
							{
								if (i == 7)
								{
									if (PlayerPrefs.GetInt("7a") == 1)
										gmisje.done1 = true;
									left1 = PlayerPrefs.GetInt("7al");
									if (PlayerPrefs.GetInt("7b") == 1)
										gmisje.done2 = true;
									if (PlayerPrefs.GetInt("7c") == 1)
										gmisje.done3 = true;
								}
								else
								{
									if (i == 8)
									{
										if (PlayerPrefs.GetInt("8a") == 1)
											gmisje.done1 = true;
										if (PlayerPrefs.GetInt("8b") == 1)
											gmisje.done2 = true;
										left2 = PlayerPrefs.GetInt("8bl");
										if (PlayerPrefs.GetInt("8c") == 1)
											gmisje.done3 = true;
										// Set 8 loads two targets: left2 for the point mission b
										// and left3 for the star mission c.
										left3 = PlayerPrefs.GetInt("8cl");
									}
									else
									{
										if (i == 9)
										{
											// Set 9 has no counted missions, so no "l" key is read
											// and every left field stays 0.
											if (PlayerPrefs.GetInt("9a") == 1)
												gmisje.done1 = true;
											if (PlayerPrefs.GetInt("9b") == 1)
												gmisje.done2 = true;
											if (PlayerPrefs.GetInt("9c") == 1)
												gmisje.done3 = true;
										}
										else
										{
											if (i == 10)
											{
												if (PlayerPrefs.GetInt("10a") == 1)
													gmisje.done1 = true;
												left1 = PlayerPrefs.GetInt("10al");
												if (PlayerPrefs.GetInt("10b") == 1)
													gmisje.done2 = true;
												if (PlayerPrefs.GetInt("10c") == 1)
													gmisje.done3 = true;
											}
											else
											{
												if (i == 11)
												{
													if (PlayerPrefs.GetInt("11a") == 1)
														gmisje.done1 = true;
													if (PlayerPrefs.GetInt("11b") == 1)
														gmisje.done2 = true;
													left2 = PlayerPrefs.GetInt("11bl");
													if (PlayerPrefs.GetInt("11c") == 1)
														gmisje.done3 = true;
												}
												else
												{
													if (i == 12)
													{
														if (PlayerPrefs.GetInt("12a") == 1)
															gmisje.done1 = true;
														left1 = PlayerPrefs.GetInt("12al");
														if (PlayerPrefs.GetInt("12b") == 1)
															gmisje.done2 = true;
														if (PlayerPrefs.GetInt("12c") == 1)
															gmisje.done3 = true;
														left3 = PlayerPrefs.GetInt("12cl");
													}
													else
													{
														if (i == 13)
														{
															if (PlayerPrefs.GetInt("13a") == 1)
																gmisje.done1 = true;
															if (PlayerPrefs.GetInt("13b") == 1)
																gmisje.done2 = true;
															left2 = PlayerPrefs.GetInt("13bl");
															if (PlayerPrefs.GetInt("13c") == 1)
																gmisje.done3 = true;
														}
														else
														{
															if (i == 14)
															{
																if (PlayerPrefs.GetInt("14a") == 1)
																	gmisje.done1 = true;
																left1 = PlayerPrefs.GetInt("14al");
																if (PlayerPrefs.GetInt("14b") == 1)
																	gmisje.done2 = true;
																if (PlayerPrefs.GetInt("14c") == 1)
																	gmisje.done3 = true;
															}
															else
															{
																if (i == 15)
																{
																	if (PlayerPrefs.GetInt("15a") == 1)
																		gmisje.done1 = true;
																	left1 = PlayerPrefs.GetInt("15al");
																	if (PlayerPrefs.GetInt("15b") == 1)
																		gmisje.done2 = true;
																	if (PlayerPrefs.GetInt("15c") == 1)
																		gmisje.done3 = true;
																	left3 = PlayerPrefs.GetInt("15cl");
																}
																else
																{
																	if (i == 16)
																	{
																		if (PlayerPrefs.GetInt("16a") == 1)
																			gmisje.done1 = true;
																		if (PlayerPrefs.GetInt("16b") == 1)
																			gmisje.done2 = true;
																		left2 = PlayerPrefs.GetInt("16bl");
																		if (PlayerPrefs.GetInt("16c") == 1)
																			gmisje.done3 = true;
																	}
																	else
																	{
																		if (i == 17)
																		{
																			if (PlayerPrefs.GetInt("17a") == 1)
																				gmisje.done1 = true;
																			left1 = PlayerPrefs.GetInt("17al");
																			if (PlayerPrefs.GetInt("17b") == 1)
																				gmisje.done2 = true;
																			if (PlayerPrefs.GetInt("17c") == 1)
																				gmisje.done3 = true;
																		}
																		else
																		{
																			if (i == 18)
																			{
																				if (PlayerPrefs.GetInt("18a") == 1)
																					gmisje.done1 = true;
																				left1 = PlayerPrefs.GetInt("18al");
																				if (PlayerPrefs.GetInt("18b") == 1)
																					gmisje.done2 = true;
																				if (PlayerPrefs.GetInt("18c") == 1)
																					gmisje.done3 = true;
																				left3 = PlayerPrefs.GetInt("18cl");
																			}
																			else
																			{
																				if (i == 19)
																				{
																					if (PlayerPrefs.GetInt("19a") == 1)
																						gmisje.done1 = true;
																					if (PlayerPrefs.GetInt("19b") == 1)
																						gmisje.done2 = true;
																					if (PlayerPrefs.GetInt("19c") == 1)
																						gmisje.done3 = true;
																				}
																				else
																				{
																					if (i == 20)
																					{
																						if (PlayerPrefs.GetInt("20a") == 1)
																							gmisje.done1 = true;
																						// Set 20 reads left1 for its star mission and left2
																						// for its point mission. No branch handles other
																						// numbers, so they leave all done flags false and
																						// all left fields 0.
																						left1 = PlayerPrefs.GetInt("20al");
																						if (PlayerPrefs.GetInt("20b") == 1)
																							gmisje.done2 = true;
																						left2 = PlayerPrefs.GetInt("20bl");
																						if (PlayerPrefs.GetInt("20c") == 1)
																							gmisje.done3 = true;
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		// The wait comes before each call, so the first check runs one second after Start; if
		// sprawdzaj is cleared during a wait, one more dawaj call still runs before the loop ends.
		sprawdzaj = true;
		while (sprawdzaj)
		{
			yield return new WaitForSeconds(1);
			dawaj();
		}
		yield break;
	}

	/// <summary>
	/// One polling step: the full-set check first, then the three missions of the current set, then
	/// the two record checks. Each mission check skips if its done flag is set. Otherwise it
	/// compares a counter with a fixed threshold or with a left target. On success it sets the
	/// flag, writes the mission name, replays the banner, plays misjaok and stores 1 under the
	/// mission's key.
	/// </summary>
	public virtual void dawaj()
	{
		if (gmisje.done1 && gmisje.done2 && gmisje.done3 && !zwiekszono)
		{
			// This check runs before the set's own checks, so a call that completes the third
			// mission shows the full-set banner only on the next call, one second later.
			zwiekszono = true;
			// The number comes from zestaw, so set 7 shows "of SET 7".
			allmzakonczona_co.guiText.text = "of SET " + zestaw.ToString();
			allmzakonczona.animation.Play("koniec_zestawu");
			audio.PlayOneShot(misjaokall);
		}
		// A set number that no branch matches leaves only the record checks active.
		byte i = zestaw;
		if (i == 1)
		{
			
			//1
			if (!gmisje.done1 && gmisje.skoki >= 10)
			{
				// Met once skoki is 10 or more; the flag stops it from firing again, even though
				// skoki keeps counting.
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Jump X10 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				// Start reads this key back as done in later runs; the key must match the one
				// Start reads for the same set and slot.
				PlayerPrefs.SetInt("1a",1);
			}

			//2
			if (!gmisje.done2 && liczpkt.dystans>=50)
			{
				// Distance missions compare liczpkt.dystans with the threshold using >=, so a
				// distance of exactly 50 passes.
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 50m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("1b",1);
			}
			
			//3
			if(!gmisje.done3 && left3-gmisje.gwiazdy<=0)
			{
				// Worked example: with left3 = 1, the check fails while gwiazdy is 0 (1 - 0 = 1)
				// and passes once gwiazdy reaches 1 (1 - 1 = 0); any larger count also passes.
				gmisje.done3=true;
				mzakonczona_co.guiText.text = "'Collect 1 Star'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("1c",1);
			}

		}
		else if (i == 2)
		{
			
			
			//1
			if(!gmisje.done1 && left1-gmisje.gwiazdy<=0)
			{
				// Star check against left1, loaded from "2al" at Start.
				gmisje.done1=true;
				mzakonczona_co.guiText.text = "'Collect 2 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("2a",1);
			}

			//2
			if (!gmisje.done2 && kasa.hajs>=30)
			{
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 30$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("2b",1);
			}

			//3
			if (!gmisje.done3 && left3-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// The score is (liczpkt.dystans + kasa.hajs) * gra_mnoznik.ile, the same formula
				// as the record check below. For example, left3 = 500 with dystans 120, hajs 30
				// and ile 2 gives 500 - 300 = 200, so the mission is not yet met.
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 500points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("2c",1);
			}
		}
		else if (i == 3)
		{
			
			//1
			if (!gmisje.done1 && gmisje.skoki >=25)
			{
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Jump X25 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("3a",1);
			}

			//2
			if(!gmisje.done2 && left2-gmisje.gwiazdy<=0)
			{
				// Star count against left2, the only target loaded for set 3.
				gmisje.done2=true;
				mzakonczona_co.guiText.text = "'Collect 5 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("3b",1);
			}

			//3
			if (!gmisje.done3 && liczpkt.dystans>=100)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 100m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("3c",1);
			}
		}
		else if (i == 4)
		{
			
			
			//1
			if (!gmisje.done1 && left1-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// Point check against left1 from "4al". For example, dystans 400, hajs 100 and ile
				// 3 give 1500, so a left1 of 1500 reaches exactly 0 and passes, because the test
				// is less than or equal.
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Get 1500points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("4a",1);
			}

			//2
			if (!gmisje.done2 && kasa.hajs>=60)
			{
				// Money missions compare kasa.hajs with the threshold using >=, so 60 itself
				// passes.
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 60$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("4b",1);
			}
			
			//3
			if (!gmisje.done3 && gmisje.skoki >=35)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Jump X35 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("4c",1);
			}
		}
		else if (i == 5)
		{
			
			
			//1
			if (!gmisje.done1 && liczpkt.dystans >=150)
			{
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Get 150m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("5a",1);
			}

			//2
			if(!gmisje.done2 && left2-gmisje.gwiazdy<=0)
			{
				// Star count against left2 from "5bl".
				gmisje.done2=true;
				mzakonczona_co.guiText.text = "'Collect 10 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("5b",1);
			}
			
			//3
			if (!gmisje.done3 && kasa.hajs>=100)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 100$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("5c",1);
			}
		}
		else if (i == 6)
		{
			
			
			//1
			if (!gmisje.done1 && gmisje.skoki >=40)
			{
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Jump X40 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("6a",1);
			}

			//2
			if (!gmisje.done2 &&  liczpkt.dystans>=200)
			{
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 200m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("6b",1);
			}

			//3
			if(!gmisje.done3 && left3-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// Point check against left3 from "6cl".
				gmisje.done3=true;
				mzakonczona_co.guiText.text = "'Get 6000points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("6c",1);
			}
		}
		else if (i == 7)
		{
			
			
			//1
			if(!gmisje.done1 && left1-gmisje.gwiazdy<=0)
			{
				// Star count against left1 from "7al".
				gmisje.done1=true;
				mzakonczona_co.guiText.text = "'Collect 15 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("7a",1);
			}
		
			//2
			if (!gmisje.done2 && kasa.hajs>=150)
			{
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 150$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("7b",1);
			}
		
			//3
			if (!gmisje.done3 && liczpkt.dystans>=280)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 280m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("7c",1);
			}
		}
		else if (i == 8)
		{
			
		
			//1
			if (!gmisje.done1 && gmisje.skoki >=50)
			{
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Jump X50 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("8a",1);
			}

			//2
			if(!gmisje.done2 && left2-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// Point check against left2 from "8bl", while the star mission below uses left3
				// from "8cl".
				gmisje.done2=true;
				mzakonczona_co.guiText.text = "'Get 10000points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("8b",1);
			}
		
			//3
			if(!gmisje.done3 && left3-gmisje.gwiazdy<=0)
			{
				gmisje.done3=true;
				mzakonczona_co.guiText.text = "'Collect 20 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("8c",1);
			}
		}
		else if (i == 9)
		{
			
			
			//1
			if (!gmisje.done1 && kasa.hajs>=200)
			{
				// All three set 9 checks use fixed thresholds, which is why Start loads no target
				// for this set.
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Get 200$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("9a",1);
			}
		
			//2
			if (!gmisje.done2 && liczpkt.dystans>=350)
			{
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 350m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("9b",1);
			}

			//3
			if(!gmisje.done3 && gmisje.skoki >=60)
			{
				gmisje.done3=true;
				mzakonczona_co.guiText.text = "'Jump X60 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("9c",1);
			}
		}
		else if (i == 10)
		{
			
			
			//1
			if(!gmisje.done1 && left1-gmisje.gwiazdy<=0)
			{
				// Star count against left1 from "10al".
				gmisje.done1=true;
				mzakonczona_co.guiText.text = "'Collect 40 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("10a",1);
			}
		
			//2
			if (!gmisje.done2 && kasa.hajs>=250)
			{
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 250$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("10b",1);
			}
		
			//3
			if(!gmisje.done3 && liczpkt.dystans>=400)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 400m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("10c",1);
			}
		}
		else if (i == 11)
		{
			
		
			//1
			if(!gmisje.done1 && gmisje.skoki>=70)
			{
				gmisje.done1=true;
				mzakonczona_co.guiText.text = "'Jump X70 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("11a",1);
			}
		
			//2
			if(!gmisje.done2 &&  left2-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// Point check against left2 from "11bl".
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 15000points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("11b",1);
			}

			//3
			if (!gmisje.done3 && liczpkt.dystans>=450)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 450m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("11c",1);
			}
		}
		else if (i == 12)
		{
			
			//1
			if (!gmisje.done1 && left1-gmisje.gwiazdy<=0)
			{
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Collect 45 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("12a",1);
			}
		
			//2
			if(!gmisje.done2 && gmisje.skoki>=80)
			{
				gmisje.done2=true;
				mzakonczona_co.guiText.text = "'Jump X80 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("12b",1);
			}
			
			//3
			if(!gmisje.done3 && left3-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// Point check against left3, while mission a of set 12 counts stars against left1.
				gmisje.done3=true;
				mzakonczona_co.guiText.text = "'Get 20000points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("12c",1);
			}
		}
		else if (i == 13)
		{
			
			
			//1
			if (!gmisje.done1 && liczpkt.dystans>=500)
			{
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Get 500m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("13a",1);
			}

			//2
			if (!gmisje.done2 && left2-gmisje.gwiazdy<=0)
			{
				// Star count against left2 from "13bl".
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Collect 80 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("13b",1);
			}
		
			//3
			if (!gmisje.done3 && gmisje.skoki>=90)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Jump X90 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("13c",1);
			}
		}
		else if (i == 14)
		{
			
			
			//1
			if(!gmisje.done1 && left1-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// Point check against left1 from "14al".
				gmisje.done1=true;
				mzakonczona_co.guiText.text = "'Get 30000points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("14a",1);
			}

			//2
			if (!gmisje.done2 && kasa.hajs>=400)
			{
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 400$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("14b",1);
			}
		
			//3
			if (!gmisje.done3 && liczpkt.dystans>=550)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 550m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("14c",1);
			}
		}
		else if (i == 15)
		{
			
			
			//1
			if(!gmisje.done1 && left1-gmisje.gwiazdy<=0)
			{
				// Set 15 has two counted missions: stars here against left1 from "15al", and
				// points in mission c against left3 from "15cl".
				gmisje.done1=true;
				mzakonczona_co.guiText.text = "'Collect 100 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("15a",1);
			}

			//2
			if(!gmisje.done2 && gmisje.skoki>=100)
			{
				gmisje.done2=true;
				mzakonczona_co.guiText.text = "'Jump X100 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("15b",1);
			}
		
			
			//3
			if(!gmisje.done3 && left3-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				gmisje.done3=true;
				mzakonczona_co.guiText.text = "'Get 50000points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("15c",1);
			}
		}
		else if (i == 16)
		{
		
			//1
			if (!gmisje.done1 && liczpkt.dystans>=600)
			{
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Get 600m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("16a",1);
			}
		
			//2
			if(!gmisje.done2 && left2-gmisje.gwiazdy<=0)
			{
				// Star count against left2 from "16bl".
				gmisje.done2=true;
				mzakonczona_co.guiText.text = "'Collect 150 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("16b",1);
			}
		
			//3
			if (!gmisje.done3 && kasa.hajs>=500)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 500$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("16c",1);
			}
		}
		else if (i == 17)
		{
			
		
			//1
			if(!gmisje.done1 && left1-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// Point check against left1 from "17al".
				gmisje.done1=true;
				mzakonczona_co.guiText.text = "'Get 80000points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("17a",1);
			}
			
			//2
			if(!gmisje.done2 && gmisje.skoki>=140)
			{
				gmisje.done2=true;
				mzakonczona_co.guiText.text = "'Jump X140 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("17b",1);
			}
			
			//3
			if (!gmisje.done3 && liczpkt.dystans>=750)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 750m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("17c",1);
			}
		}
		else if (i == 18)
		{
			
			//1
			if (!gmisje.done1 && left1-gmisje.gwiazdy<=0)
			{
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Collect 200 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("18a",1);
			}
		
			//2
			if (!gmisje.done2 && kasa.hajs>=600)
			{
				gmisje.done2 = true;
				mzakonczona_co.guiText.text = "'Get 600$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("18b",1);
			}
		
			//3
			if (!gmisje.done3 && left3-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// Point check against left3 from "18cl", alongside the star mission a, which uses
				// left1.
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 120000points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("18c",1);
			}
		}
		else if (i == 19)
		{
			
		
			//1
			if(!gmisje.done1 && liczpkt.dystans>=900)
			{
				gmisje.done1=true;
				mzakonczona_co.guiText.text = "'Get 900m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("19a",1);
			}

			//2
			if(!gmisje.done2 && gmisje.skoki>=200)
			{
				// Jump missions compare skoki with the threshold using >=, so 200 itself passes.
				gmisje.done2=true;
				mzakonczona_co.guiText.text = "'Jump X200 in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("19b",1);
			}
		
			//3
			if (!gmisje.done3 && kasa.hajs>=800)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 800$ in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("19c",1);
			}
		}
		else if (i == 20)
		{
			
			
			//1
			if (!gmisje.done1 && left1-gmisje.gwiazdy<=0)
			{
				gmisje.done1 = true;
				mzakonczona_co.guiText.text = "'Collect 500 Stars'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("20a",1);
			}
		
			//2
			if(!gmisje.done2 && left2-((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile)<=0)
			{
				// Point check against left2 from "20bl"; the star mission a uses left1 from
				// "20al".
				gmisje.done2=true;
				mzakonczona_co.guiText.text = "'Get 1000000points'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("20b",1);
			}

			//3
			if (!gmisje.done3 && liczpkt.dystans>=1200)
			{
				gmisje.done3 = true;
				mzakonczona_co.guiText.text = "'Get 1200m in one run'";
				mzakonczona.animation.Play("misja_zakonczona");
				audio.PlayOneShot(misjaok);
				PlayerPrefs.SetInt("20c",1);
			}
		}
		
		// The current score is compared with the record loaded at Start. For example, dystans 200,
		// hajs 50 and ile 2 give 500 points, which beats an old record of 480.
		if ((liczpkt.dystans+kasa.hajs)*gra_mnoznik.ile>staryrecpkt && !staryrecpktzal)
		{
			// The flag stays true for the rest of the run because the record is not updated here.
			// This lets the popup start only once, even though later checks keep beating the old
			// value.
			staryrecpktzal=true;
			StartCoroutine(nowypkt());
		}
		
		// Uses a strict comparison, so dystans 301 against a record of 300 starts the popup, but
		// 300 does not.
		if (liczpkt.dystans>staryrecdist && !staryrecdistzal)
		{
			staryrecdistzal=true;
			StartCoroutine(nowydist());
		}
	}

	/// <summary>
	/// Plays the new-record sound, then shows newscore and plays its animation. After 2.5 seconds
	/// of scaled game time it hides newscore again. Because staryrecpktzal lets dawaj start this
	/// only once per run, the popup is never restarted while it is showing.
	/// </summary>
	public virtual IEnumerator nowypkt()
	{
		audio.PlayOneShot(nowypktaud);
		// Activated before Play so the animation runs on an active object; the later
		// SetActive(false) hides it whether or not the animation has finished.
		newscore.SetActive(true);
		newscore.animation.Play("new_score");
		yield return new WaitForSeconds(2.5f);
		newscore.SetActive(false);
		yield break;
	}

	/// <summary>
	/// Distance counterpart of nowypkt, with its own object, clip and animation; both can run at
	/// the same time when one check beats both records.
	/// </summary>
	public virtual IEnumerator nowydist()
	{
		audio.PlayOneShot(nowydistaud);
		newdistance.SetActive(true);
		newdistance.animation.Play("new_distance");
		// Same 2.5-second display time as the score popup.
		yield return new WaitForSeconds(2.5f);
		newdistance.SetActive(false);
		yield break;
	}

	public virtual void Main()
	{
	}
}
