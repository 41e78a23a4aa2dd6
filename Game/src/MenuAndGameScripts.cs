/// <summary>
/// Unity scripts for a touch-controlled runner and its 3D menu, sharing state through public static
/// fields that other classes read. joy_pole places a floating stick where a touch begins and sets
/// joy_kamera's bounds and starting touch point. joy_kamera then drags the knob inside those bounds
/// and fires one move on a control component once the knob nears an edge. kasa counts pickups and
/// runs timed power-ups as coroutines. Menu buttons play camera animations and record the open
/// screen in menu_back.gdzie so the back button can reverse it, and the end-screen buttons restore
/// time before loading a scene.
/// </summary>
[System.Serializable]
public class gra_mnoznik : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static int ile;
    public virtual void Start() {
        // GetInt returns 0 when the "zestaw" key was never saved, so the multiplier is then 0.
        ile = UnityEngine.PlayerPrefs.GetInt("zestaw");
        // Boo's op_Addition concatenates here, so a stored 3 shows as "x3".
        gameObject.guiText.text = Boo.Lang.Runtime.RuntimeServices.op_Addition("x", UnityEngine.PlayerPrefs.GetInt("zestaw").ToString());
    }
}

[System.Serializable]
public class joy_kamera : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject joypole;
    /// <summary>
    /// The four bounds are viewport fractions, set by joy_pole.ustaw as a small box around the
    /// point where the touch began.
    /// </summary>
    [System.NonSerialized]
    public static float minX;
    [System.NonSerialized]
    public static float maxX;
    [System.NonSerialized]
    public static float minY;
    [System.NonSerialized]
    public static float maxY;
    public UnityEngine.Vector3 mousePosition;
    public UnityEngine.Vector3 position;
    /// <summary>
    /// Set once a move fires, so one drag triggers one action, and cleared again by joy_pole.poka
    /// on the next touch inside the stick area.
    /// </summary>
    [System.NonSerialized]
    public static bool stop;
    public byte i;
    public UnityEngine.GameObject kamerapod;
    public UnityEngine.GameObject zderzenie;
    [System.NonSerialized]
    public static bool slizga;
    public control sterowanie;
    /// <summary>
    /// Screen position from the previous frame, seeded by joy_pole when a touch begins so the first
    /// delta starts near zero.
    /// </summary>
    [System.NonSerialized]
    public static UnityEngine.Vector3 lastMousePosition;
    /// <summary>
    /// Nothing is clamped here: it reads touch 0 when one finger is down and touch 1 when more are.
    /// A touch in the right fifth (x ≥ 800 on a 1000 px wide screen) is skipped, and the previous
    /// mousePosition is returned.
    /// </summary>
    public virtual UnityEngine.Vector3 GetClampedMousePosition() {
        if (UnityEngine.Input.touchCount == 1) if (!(UnityEngine.Input.GetTouch(0).position.x >= UnityEngine.Screen.width / 1.25f)) mousePosition = UnityEngine.Input.GetTouch(0).position;
        if (UnityEngine.Input.touchCount > 1) if (!(UnityEngine.Input.GetTouch(1).position.x >= UnityEngine.Screen.width / 1.25f)) mousePosition = UnityEngine.Input.GetTouch(1).position;
        return mousePosition;
    }
    public virtual void Update() {
        UnityEngine.Vector3 delta;
        // The touch that drives the stick (touch 1 when two are down) is ignored here while it is
        // in the rightmost fifth of the screen (x at or beyond width / 1.25).
        if (UnityEngine.Input.touchCount > 0 && !(UnityEngine.Input.GetTouch(UnityEngine.Input.touchCount > 1 ? 1 : 0).position.x >= UnityEngine.Screen.width / 1.25f)) {
            delta = GetClampedMousePosition() - lastMousePosition;
            // With a full-screen camera this turns a pixel delta into a screen fraction, e.g. 100
            // px on a 1000 px wide screen becomes 0.1, matching the viewport units of the bounds.
            delta = UnityEngine.Camera.main.ScreenToViewportPoint(delta);
            if (!biegnie.uderzyl && !stop) transform.position = transform.position + delta;
            position = transform.position;
            // Clamping runs even while movement is frozen, which keeps the knob inside the box set
            // for the current touch.
            position.x = UnityEngine.Mathf.Clamp(position.x, minX, maxX);
            position.y = UnityEngine.Mathf.Clamp(position.y, minY, maxY);
            transform.position = position;
            // Updated every frame, even while stopped, so the knob doesn't jump by the built-up
            // offset when movement resumes.
            lastMousePosition = GetClampedMousePosition();
            if (!biegnie.uderzyl && !stop) {
                // y is normalised to 0..1 inside the box, centred to −0.5..0.5 and negated, so
                // this fires above 0.9. Example: minY 0.45, maxY 0.545 and y 0.54 give 0.947, then
                // 0.447, then −0.447, which is below −0.4, so jump runs.
                if (!(((position.y - minY) / (maxY - minY) - 0.5F) * -1 >= -0.4F)) {
                    stop = true;
                    sterowanie = (control)joypole.GetComponent(typeof(control));
                    sterowanie.jump();
                }
                // Fires when normalised y is below 0.1, near the bottom of the box.
                if (!(((position.y - minY) / (maxY - minY) - 0.5F) * -1 <= 0.4F)) {
                    stop = true;
                    sterowanie = (control)joypole.GetComponent(typeof(control));
                    sterowanie.slizg();
                }
                // The x tests are not negated: below 0.1 moves left, and above 0.9 (next test)
                // moves right. stop is checked only once before all four tests, so a corner can
                // fire two actions in one frame.
                if (!((position.x - minX) / (maxX - minX) - 0.5F >= -0.4F)) {
                    stop = true;
                    sterowanie = (control)joypole.GetComponent(typeof(control));
                    sterowanie.dawejlewo();
                }
                if (!((position.x - minX) / (maxX - minX) - 0.5F <= 0.4F)) {
                    stop = true;
                    sterowanie = (control)joypole.GetComponent(typeof(control));
                    sterowanie.dawejprawo();
                }
            }
        }
    }
}

[System.Serializable]
public class joy_pole : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject joystik;
    public UnityEngine.GameObject joystik_obszar;
    public UnityEngine.GUITexture joystik_pole;
    public virtual void Update() {
        // Only a touch that begins inside the stick texture re-arms the stick. Touch 1 is used
        // once two fingers are down, matching joy_kamera's choice.
        if (UnityEngine.Input.touchCount == 1) if (joystik_pole.HitTest(UnityEngine.Input.GetTouch(0).position)) if (UnityEngine.Input.GetTouch(0).phase == UnityEngine.TouchPhase.Began) {
            joy_kamera.lastMousePosition = UnityEngine.Input.GetTouch(0).position;
            poka();
        }
        if (UnityEngine.Input.touchCount > 1) if (joystik_pole.HitTest(UnityEngine.Input.GetTouch(1).position)) if (UnityEngine.Input.GetTouch(1).phase == UnityEngine.TouchPhase.Began) {
            joy_kamera.lastMousePosition = UnityEngine.Input.GetTouch(1).position;
            poka();
        }
        // Lifting every finger hides the stick but leaves joy_kamera.stop as it was; poka clears
        // it on the next touch.
        if (UnityEngine.Input.touchCount == 0) {
            joystik.SetActive(false);
            joystik_obszar.SetActive(false);
        }
    }
    public virtual void poka() {
        // While biegnie.uderzyl is true, a new touch neither moves nor shows the stick.
        if (!biegnie.uderzyl) {
            joy_kamera.stop = false;
            if (UnityEngine.Input.touchCount == 1) {
                ustaw(UnityEngine.Input.GetTouch(0).position);
            }
            if (UnityEngine.Input.touchCount > 1) {
                ustaw(UnityEngine.Input.GetTouch(1).position);
            }
            joystik.SetActive(true);
            joystik_obszar.SetActive(true);
        }
    }
    /// <summary>
    /// Converts the touch to viewport fractions and builds the box around it: ±0.065 across, −0.05
    /// below and +0.045 above. Example: a touch at (300, 200) on a 1000×800 screen gives x
    /// 0.235–0.365 and y 0.2–0.295, and both stick objects are centred at (0.3, 0.25).
    /// </summary>
    private void ustaw(UnityEngine.Vector2 dotyk) {
        float px = dotyk.x / UnityEngine.Screen.width;
        float py = dotyk.y / UnityEngine.Screen.height;
        joy_kamera.minX = px - 0.065F;
        joy_kamera.maxX = px + 0.065F;
        joy_kamera.minY = py - 0.05F;
        joy_kamera.maxY = py + 0.045F;
        UnityEngine.Vector3 pos = joystik.transform.position;
        pos.x = px;
        pos.y = py;
        joystik.transform.position = pos;
        pos = joystik_obszar.transform.position;
        pos.x = px;
        pos.y = py;
        joystik_obszar.transform.position = pos;
    }
}

[System.Serializable]
public class kasa : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Run score, reset in Start and shown in ilekasy on each pickup.
    /// </summary>
    [System.NonSerialized]
    public static int hajs;
    public UnityEngine.GameObject ilekasy;
    public UnityEngine.AudioClip kasaaudio;
    public UnityEngine.AudioClip staraudio;
    public UnityEngine.AudioClip cashaudio;
    public UnityEngine.AudioClip dubleaudio;
    public UnityEngine.AudioClip jetaudio;
    public int megaczas;
    public int dubleczas;
    public float jetczas;
    public int megaczasplus;
    public int dubleczasplus;
    public float jetczasplus;
    public UnityEngine.GameObject bonusinfo;
    [System.NonSerialized]
    public static bool megajump;
    [System.NonSerialized]
    public static bool dublejump;
    [System.NonSerialized]
    public static bool jetpack;
    public UnityEngine.GameObject megainfo;
    public UnityEngine.GameObject dubleinfo;
    public UnityEngine.GameObject jetinfo;
    public UnityEngine.GameObject megainfocz;
    public UnityEngine.GameObject dubleinfocz;
    public UnityEngine.GameObject jetinfocz;
    public UnityEngine.GameObject ziom;
    public UnityEngine.GameObject joyfly;
    public UnityEngine.GameObject joyfly1;
    public UnityEngine.GameObject joyfly2;
    public virtual void Start() {
        hajs = 0;
        megaczas = 0;
        dubleczas = 0;
        jetczas = 0;
        // Seconds (or jetpack fuel) added per pickup. A missing key gives 0, so that power-up then
        // ends at once.
        megaczasplus = UnityEngine.PlayerPrefs.GetInt("megaczas");
        dubleczasplus = UnityEngine.PlayerPrefs.GetInt("dubleczas");
        jetczasplus = UnityEngine.PlayerPrefs.GetInt("jetczas");
        megajump = false;
        dublejump = false;
        jetpack = false;
    }
    public virtual void OnTriggerEnter(UnityEngine.Collider other) {
        if (other.gameObject.tag == "kasa") {
            // Coins count double while the megajump countdown runs.
            if (megajump) hajs += 2; else hajs++;
            UnityEngine.Object.Destroy(other.gameObject);
            ilekasy.guiText.text = hajs.ToString();
            audio.PlayOneShot(kasaaudio);
        }
        if (other.gameObject.tag == "star") {
            // Stars give 50, or 100 under megajump, and also bump the static gmisje.gwiazdy
            // counter.
            if (megajump) hajs += 100; else hajs += 50;
            UnityEngine.Object.Destroy(other.gameObject);
            ilekasy.guiText.text = hajs.ToString();
            audio.PlayOneShot(staraudio);
            gmisje.gwiazdy++;
        }
        if (other.gameObject.tag == "megajump") {
            UnityEngine.Object.Destroy(other.gameObject);
            audio.PlayOneShot(cashaudio);
            bonusinfo.guiText.text = "DUBLE CASH!";
            bonusinfo.animation.Play("bonusinfo");
            megaczas += megaczasplus;
            // A pickup always adds time, but only starts the countdown when none is running.
            // StartCoroutine runs up to the first yield at once, so the flag is already true when
            // the next pickup arrives, and stacked pickups just lengthen the running countdown.
            if (!megajump) StartCoroutine_Auto(megajumpgo());
        }
        if (other.gameObject.tag == "dublejump") {
            UnityEngine.Object.Destroy(other.gameObject);
            audio.PlayOneShot(dubleaudio);
            bonusinfo.guiText.text = "DUBLE JUMP!";
            bonusinfo.animation.Play("bonusinfo");
            dubleczas += dubleczasplus;
            if (!dublejump) StartCoroutine_Auto(dublejumpgo());
        }
        if (other.gameObject.tag == "jetpack") {
            UnityEngine.Object.Destroy(other.gameObject);
            audio.PlayOneShot(jetaudio);
            bonusinfo.guiText.text = "JETPACK!";
            bonusinfo.animation.Play("bonusinfo");
            jetczas += jetczasplus;
            // Fuel is shown rounded to two decimals, e.g. 2.345 becomes 2.35.
            jetinfocz.guiText.text = (UnityEngine.Mathf.Round(jetczas * 100) / 100).ToString();
            if (!jetpack) StartCoroutine_Auto(jetpackgo());
        }
    }
    public virtual System.Collections.IEnumerator megajumpgo() {
        megajump = true;
        megainfocz.guiText.text = megaczas.ToString();
        megainfo.animation.Play("megaczas_poka");
        // Counts down one real tick per second, redrawing the remaining count, then hides the
        // panel and clears the flag.
        while (megaczas > 0) {
            yield return new UnityEngine.WaitForSeconds(1);
            megaczas--;
            megainfocz.guiText.text = megaczas.ToString();
        }
        megainfo.animation.Play("megaczas_ukryj");
        megajump = false;
    }
    public virtual System.Collections.IEnumerator dublejumpgo() {
        dublejump = true;
        dubleinfocz.guiText.text = dubleczas.ToString();
        dubleinfo.animation.Play("dubleczas_poka");
        while (dubleczas > 0) {
            yield return new UnityEngine.WaitForSeconds(1);
            dubleczas--;
            dubleinfocz.guiText.text = dubleczas.ToString();
        }
        dubleinfo.animation.Play("dubleczas_ukryj");
        dublejump = false;
    }
    public virtual System.Collections.IEnumerator jetpackgo() {
        jetpack = true;
        jetinfocz.guiText.text = jetczas.ToString();
        jetinfo.animation.Play("jetczas_poka");
        joyfly.SetActive(true);
        joyfly.animation.Play("joyfly_poka");
        // Fuel drains only on ticks where fly.guzik is set and biegnie.uderzyl is false, 0.1 per
        // 0.1 s tick. The loop ends once jetczas is no longer above 0.
        while (jetczas > 0) {
            yield return new UnityEngine.WaitForSeconds(0.1F);
            if (fly.guzik && !biegnie.uderzyl) {
                jetczas -= 0.1F;
                // Lift is 200 below height 60 and 200 − 2y from 60 up. At y = 80 it is 40, at 100
                // it is 0, and above 100 it turns negative, pushing the player back down.
                if (!(ziom.transform.position.y >= 60)) ziom.rigidbody.AddForce(ziom.transform.up * 200); else ziom.rigidbody.AddForce(ziom.transform.up * (200 - ziom.transform.position.y * 2));
                jetinfocz.guiText.text = (UnityEngine.Mathf.Round(jetczas * 100) / 100).ToString();
            }
        }
        jetinfo.animation.Play("jetczas_ukryj");
        jetpack = false;
        joyfly.animation.Play("joyfly_schowaj");
        fly.guzik = false;
        joyfly1.SetActive(true);
        joyfly2.SetActive(false);
        // Waits for the hide animation before turning the fly button off.
        yield return new UnityEngine.WaitForSeconds(0.5F);
        joyfly.SetActive(false);
    }
}

[System.Serializable]
public class kasowaniedomu : UnityEngine.MonoBehaviour {
    public bool wykrywac;
    public UnityEngine.GameObject ziom;
    public virtual void Start() {
        wykrywac = true;
        StartCoroutine_Auto(wykryj());
    }
    public virtual System.Collections.IEnumerator wykryj() {
        while (wykrywac) {
            yield return new UnityEngine.WaitForSeconds(2);
            // Checked every 2 s: the object destroys itself once it lies more than 50 units behind
            // ziom in z. Example: at z 100 with ziom at 151, 150 < 151, so it is destroyed.
            if (!(gameObject.transform.position.z + 50 >= ziom.transform.position.z)) UnityEngine.Object.Destroy(gameObject);
        }
    }
}

[System.Serializable]
public class koniec_menu : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject czarno;
    /// <summary>
    /// Unity can run OnMouseDown as a coroutine. timeScale is set back to 1 first, because
    /// WaitForSeconds uses scaled time and would never finish if the game was paused at 0.
    /// </summary>
    public virtual System.Collections.IEnumerator OnMouseDown() {
        czarno.SetActive(true);
        UnityEngine.Time.timeScale = 1;
        yield return new UnityEngine.WaitForSeconds(0.6F);
        // Tells menu_play.Start in scene 0 to skip the intro animation.
        UnityEngine.PlayerPrefs.SetInt("wylaczintro", 1);
        UnityEngine.Application.LoadLevel(0);
    }
}

[System.Serializable]
public class koniec_restart : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject wykrywaczzderze;
    public UnityEngine.GameObject czarno;
    public virtual System.Collections.IEnumerator OnMouseDown() {
        czarno.SetActive(true);
        UnityEngine.Time.timeScale = 1;
        yield return new UnityEngine.WaitForSeconds(0.6F);
        // Reloads whichever scene is current after the fade object has had 0.6 s to show.
        UnityEngine.Application.LoadLevel(UnityEngine.Application.loadedLevel);
    }
}

[System.Serializable]
public class liczpkt : UnityEngine.MonoBehaviour {
    [System.NonSerialized]
    public static int dystans;
    public UnityEngine.GameObject gracz;
    public virtual System.Collections.IEnumerator Start() {
        dystans = 0;
        // Waits half a second before counting starts.
        yield return new UnityEngine.WaitForSeconds(0.5F);
        StartCoroutine_Auto(licz());
    }
    public virtual System.Collections.IEnumerator licz() {
        while (!biegnie.uderzyl) {
            yield return new UnityEngine.WaitForSeconds(0.2F);
            // Distance is half the player's z, truncated. Example: z 101 shows 50. Updates stop
            // once biegnie.uderzyl is true.
            dystans = (int)(gracz.transform.position.z / 2);
            gameObject.guiText.text = dystans.ToString();
        }
    }
}

[System.Serializable]
public class menu_back : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kamera;
    public UnityEngine.GameObject kamerabaza;
    public UnityEngine.GameObject przyciski;
    [System.NonSerialized]
    public static byte gdzie;
    public UnityEngine.GameObject creditstext;
    public virtual System.Collections.IEnumerator OnMouseDown() {
        byte ekran = gdzie;
        if (ekran == 1) {
            kamerabaza.animation.Play("kamera_misje_back");
            kamera.animation.Play("kamera_talerz");
            przyciski.animation.Play("menu_przyciski_pokaz");
        } else if (ekran == 2) {
            kamerabaza.animation.Play("kamera_shop_back");
            kamera.animation.Play("kamera_talerz");
            przyciski.animation.Play("menu_przyciski_pokaz");
        } else if (ekran == 3) {
            kamerabaza.animation.Play("kamera_scores_back");
            kamera.animation.Play("kamera_talerz");
            przyciski.animation.Play("menu_przyciski_pokaz");
        } else if (ekran == 4) {
            kamerabaza.animation.Play("kamera_credits_back");
            kamera.animation.Play("kamera_talerz");
            przyciski.animation.Play("menu_przyciski_pokaz");
            // The credits text stays up for a second while the camera moves away, then it is
            // hidden.
            yield return new UnityEngine.WaitForSeconds(1);
            creditstext.SetActive(false);
        }
    }
}

[System.Serializable]
public class menu_credits : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kamera;
    public UnityEngine.GameObject kamerabaza;
    public UnityEngine.GameObject przyciski;
    public UnityEngine.GameObject creditstext;
    public virtual void OnMouseDown() {
        kamera.animation.Play("kamera_lekko_buja");
        kamerabaza.animation.Play("kamera_credits");
        przyciski.animation.Play("menu_przyciski_ukryj");
        creditstext.SetActive(true);
        menu_back.gdzie = 4;
    }
}

[System.Serializable]
public class menu_missions : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kamera;
    public UnityEngine.GameObject kamerabaza;
    public UnityEngine.GameObject przyciski;
    public virtual void OnMouseDown() {
        kamera.animation.Play("kamera_lekko_buja");
        kamerabaza.animation.Play("kamera_misje");
        przyciski.animation.Play("menu_przyciski_ukryj");
        menu_back.gdzie = 1;
    }
    public virtual void Update() {}
}

[System.Serializable]
public class menu_play : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kamerabaza;
    public UnityEngine.GameObject przyciski;
    public UnityEngine.GameObject rece;
    public UnityEngine.AudioSource menumusic;
    public UnityEngine.AudioSource slender;
    public UnityEngine.GameObject bandit;
    public virtual System.Collections.IEnumerator Start() {
        // The stored "restart" value is set to 0 each time the menu opens.
        UnityEngine.PlayerPrefs.SetInt("restart", 0);
        // Keeps the screen on during touch play.
        UnityEngine.Screen.sleepTimeout = UnityEngine.SleepTimeout.NeverSleep;
        // The intro plays only when wylaczintro is 0. Start clears it after a second, so only the
        // next menu load after koniec_menu skips the intro.
        if (UnityEngine.PlayerPrefs.GetInt("wylaczintro") == 0) {
            kamerabaza.animation.Play("kamera_intro");
            // The intro branch also stores 0 under "zalogowany".
            UnityEngine.PlayerPrefs.SetInt("zalogowany", 0);
            przyciski.animation.Play("menu_przyciski_intro");
        }
        yield return new UnityEngine.WaitForSeconds(1);
        UnityEngine.PlayerPrefs.SetInt("wylaczintro", 0);
    }
    /// <summary>
    /// The sequence runs for 0.5 + 0.9 + 1.6 = 3.0 s: music swap and animations, hide rece, play
    /// this object's clip, then load scene 1.
    /// </summary>
    public virtual System.Collections.IEnumerator OnMouseDown() {
        bandit.SetActive(true);
        menumusic.audio.Stop();
        slender.audio.Play();
        przyciski.animation.Play("menu_przyciski_play");
        kamerabaza.animation.Play("kamera_play");
        yield return new UnityEngine.WaitForSeconds(0.5F);
        rece.SetActive(false);
        yield return new UnityEngine.WaitForSeconds(0.9F);
        audio.Play();
        yield return new UnityEngine.WaitForSeconds(1.6F);
        UnityEngine.Application.LoadLevel(1);
    }
}

[System.Serializable]
public class menu_rekordy : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject rpoints;
    public UnityEngine.GameObject rdistance;
    public UnityEngine.GameObject rtdistance;
    public virtual void Start() {
        ((UnityEngine.TextMesh)rpoints.GetComponent(typeof(UnityEngine.TextMesh))).text = UnityEngine.PlayerPrefs.GetInt("recpoints").ToString();
        ((UnityEngine.TextMesh)rdistance.GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(UnityEngine.PlayerPrefs.GetInt("recdistance").ToString(), " m");
        ((UnityEngine.TextMesh)rtdistance.GetComponent(typeof(UnityEngine.TextMesh))).text = Boo.Lang.Runtime.RuntimeServices.op_Addition(UnityEngine.PlayerPrefs.GetInt("recdistancetotal").ToString(), " m");
    }
}

[System.Serializable]
public class menu_scores : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kamera;
    public UnityEngine.GameObject kamerabaza;
    public UnityEngine.GameObject przyciski;
    public virtual void OnMouseDown() {
        kamera.animation.Play("kamera_lekko_buja");
        kamerabaza.animation.Play("kamera_scores");
        przyciski.animation.Play("menu_przyciski_ukryj");
        menu_back.gdzie = 3;
    }
}

[System.Serializable]
public class menu_shop : UnityEngine.MonoBehaviour {
    public UnityEngine.GameObject kamera;
    public UnityEngine.GameObject kamerabaza;
    public UnityEngine.GameObject przyciski;
    public virtual void OnMouseDown() {
        kamera.animation.Play("kamera_lekko_buja");
        kamerabaza.animation.Play("kamera_shop");
        przyciski.animation.Play("menu_przyciski_ukryj");
        menu_back.gdzie = 2;
    }
}
