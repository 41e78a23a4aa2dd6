// The engine's host part: builds the menu (level 0) and the game (level 1) from the real classes,
// wires their fields to the scene's objects, and feeds clicks, touches and trigger contacts.
extern alias Analytics;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

public static class Host
{
	static readonly Assembly game = typeof(biegnie).Assembly, analytics = typeof(Analytics::menu).Assembly, engine = typeof(GameObject).Assembly;

	// Each scene: an object and its components; @ marks one from the analytics part.
	static readonly string[][] scenes =
	{
		new[]
		{
			"GoogleAnalytics: GoogleAnalytics", "menu: @menu", "mmisje: mmisje", "mnoznik: mnoznik", "bank: bank",
			"sklep: sklep", "plusmega: plusmega", "plusduble: plusduble", "plusjet: plusjet",
			"play: menu_play @ingame @play", "missions: menu_missions @missions", "shop: menu_shop @shop",
			"scores: menu_scores @scores", "credits: menu_credits @credits", "back: menu_back", "rekordy: menu_rekordy",
			"ratebaza: ratebaza", "rateyes: rateyes @rateyes", "rateno: rateno @rateno", "ratepotem: ratepotem @ratelater",
			"moregames: moregames @moregames", "quit: quit", "menumusic: playmusicintro", "rece: SoupSipper",
			"lider_send: @lider_send", "lider_show: @lider_show", "options: @options", "options_cam: @options_cam",
			"options_game: @options_game", "options_grafa: @options_grafa", "more: @more", "menushot: @menushot",
			"intro: @intro", "skip: @skip",
		},
		new[]
		{
			"GoogleAnalytics: GoogleAnalytics", "ziom: biegnie kasa Rigidbody", "joypole: control joy_pole", "joystik: joy_kamera",
			"game_czygrunt: game_czygrunt", "game_czywysoko: game_czywysoko", "game_czyfrontflip: game_czyfrontflip",
			"czypolewej: czypolewej", "czypoprawej: czypoprawej", "czykameraup: czykameraup", "game_poslizgu: game_poslizgu",
			"podciag: podciag", "wykrywaczkamery_dolny: wykrywaczkamery_dolny", "wykrywaczkamery_sredni: wykrywaczkamery_sredni",
			"wykrywaczkamery_gorny: wykrywaczkamery_gorny", "kamerapodstawa: CameraFollower", "TriggerLogger: TriggerLogger",
			"liczpkt: liczpkt", "gra_mnoznik: gra_mnoznik", "gmisje: gmisje", "wykrywaczzderze: game_czyzderzenie",
			"pauza: pauza_pokaz @pauza", "resume: pauza_resume", "menu: pauza_menu", "restart: pauza_restart @ingamer",
			"koniec_menu: koniec_menu", "koniec_restart: koniec_restart @ingamer", "fly: fly", "ingameplus: @ingameplus",
			"zderzenie: Collider", "cialo: Collider", "game_generator: game_generator",
		},
	};

	// game_generator's prefabs, by tag; the buildings remove themselves behind the player.
	static readonly string[] prefabs =
	{
		"grunt: b11wiezowiec_dlugi b12wiezowiec_dlugimax b22wiezowiec_dlugi b23wiezowiec_dlugimax b33wiezowiec startowy_dom",
		"przeszkoda: komin satelita antena klima wentylacja wielka_antena", "rury: dwierury dwierurywys",
		"murek: murek", "kasa: kasa", "star: star", "megajump: megajump", "dublejump: dublejump", "jetpack: jetpack",
	};

	// Objects that the code shows when their time comes.
	static readonly HashSet<string> hidden = new HashSet<string>(("tutorial rate bandit creditstext cialo ResultsScreen czarno black " +
		"odliczanie nieklik reklama newscore newdistance fly joyfly2").Split(' '));

	// Fields whose name differs from the object they mean, by field or by component.field.
	static readonly Dictionary<string, string> aliases = new Dictionary<string, string>
	{
		["gracz"] = "ziom", ["bieg"] = "ziom", ["biegglos"] = "ziom", ["kasanapis"] = "bank", ["joyfly"] = "fly",
		["kontrole"] = "joypole", ["kamerabiegnie"] = "kamerabiegania", ["kameradogory"] = "kamerawgore",
		["plusmega.ilosc"] = "ilemega", ["plusmega.koszt"] = "kosztmega", ["plusduble.ilosc"] = "ileduble",
		["plusduble.koszt"] = "kosztduble", ["plusjet.ilosc"] = "ilejet", ["plusjet.koszt"] = "kosztjet",
		["left1"] = "misja1left", ["left2"] = "misja2left", ["left3"] = "misja3left", ["misje"] = "misjeall",
		["pauza_guzik"] = "pauza", ["pmenu"] = "menu", ["prestart"] = "restart", ["presume"] = "resume",
		["NewMultiplierCornerText"] = "gra_mnoznik",
	};

	// Starts in the menu, with the saved preferences in that file.
	public static void Start(string prefs)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		PlayerPrefs.file = prefs;
		Engine.build = Build;
		Engine.Load(0);
		Engine.Frame();
	}

	static void Build(int level)
	{
		foreach (string line in scenes[level])
		{
			string[] words = line.Split(new[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries);
			GameObject o = Make(words[0]);
			foreach (string type in words.Skip(1))
				o.AddComponent(type[0] == '@' ? analytics.GetType(type.Substring(1)) : game.GetType(type) ?? engine.GetType("UnityEngine." + type) ?? engine.GetType(type));
		}
		if (level == 1)
		{
			foreach (string line in prefabs)
			{
				string[] words = line.Split(new[] { ':', ' ' }, StringSplitOptions.RemoveEmptyEntries);
				foreach (string name in words.Skip(1))
				{
					GameObject prefab = Make(name);
					prefab.SetActive(false);
					prefab.tag = words[0];
					if (words[0] == "grunt") prefab.AddComponent<kasowaniedomu>();
				}
			}
			Find("ziom").transform.position = new Vector3(0, 41, 0);
			Find("joystik_pole", true).guiTexture.pixelInset = new Rect(0, 0, 400, 480);
		}
		Wire();
	}

	// Fills every public object field left empty with the scene's object of that name.
	static void Wire()
	{
		foreach (GameObject o in Engine.scene.ToArray())
			foreach (Component c in o.GetComponents<MonoBehaviour>())
				foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					if (f.GetValue(c) != null) continue;
					string name;
					if (!aliases.TryGetValue(c.GetType().Name + "." + f.Name, out name) && !aliases.TryGetValue(f.Name, out name)) name = f.Name;
					if (f.FieldType == typeof(GameObject)) f.SetValue(c, Find(name, true));
					else if (f.FieldType == typeof(AudioSource)) f.SetValue(c, Find(name, true).audio);
					else if (f.FieldType == typeof(GUITexture)) f.SetValue(c, Find(name, true).guiTexture);
					else if (f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
				}
	}

	// Every object carries a blank GUIText, GUITexture, TextMesh, Animation and AudioSource.
	static GameObject Make(string name)
	{
		GameObject o = new GameObject(name);
		if (hidden.Contains(name)) o.SetActive(false);
		o.AddComponent<GUIText>();
		o.AddComponent<GUITexture>();
		o.AddComponent<TextMesh>();
		o.AddComponent<Animation>();
		o.AddComponent<AudioSource>();
		return o;
	}

	public static GameObject Find(string name, bool make = false)
	{
		return Engine.scene.FirstOrDefault(o => o.name == name) ?? (make ? Make(name) : null);
	}

	// Runs one command; false once the game has quit.
	public static bool Do(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		GameObject o = w.Length > 1 ? Find(w[1]) : null;
		float x = 0, y = 0;
		if (w.Length == 0 || w[0].StartsWith("#")) return !Engine.quit;
		if (w.Length > 1 && new[] { "click", "hold", "release", "enter", "exit", "stay", "show" }.Contains(w[0]) && o == null) Console.WriteLine("no object " + w[1]);
		else if (o != null && !o.activeSelf && w[0] != "show") Console.WriteLine(w[1] + " is not active");
		else if (w.Length == 2 && w[0] == "click") { Send(o, "OnMouseDown"); Send(o, "OnMouseUp"); }
		else if (w.Length == 2 && w[0] == "hold") Send(o, "OnMouseDown");
		else if (w.Length == 2 && w[0] == "release") Send(o, "OnMouseUp");
		else if ((w.Length == 3 || w.Length == 4 && w[3] == "1") && w[0] == "touch" && float.TryParse(w[1], out x) && float.TryParse(w[2], out y)) { Input.Press(new Vector2(x, y), w.Length - 3); Engine.Frame(); }
		else if (w.Length == 1 && w[0] == "lift") { Input.Lift(); Engine.Frame(); }
		else if (w.Length == 3 && (w[0] == "enter" || w[0] == "exit" || w[0] == "stay")) Contact(o, w[0], w[2]);
		else if (w.Length == 2 && w[0] == "wait" && float.TryParse(w[1], out x))
			for (int i = (int)Math.Round(x / Engine.step); i > 0 && !Engine.quit; i--) Engine.Frame();
		else if (w.Length == 1 && w[0] == "show") foreach (GameObject each in Engine.scene) Show(each);
		else if (w.Length == 2 && w[0] == "show") Show(o);
		else if (w.Length == 1 && w[0] == "prefs") { if (File.Exists(PlayerPrefs.file)) foreach (string p in File.ReadAllLines(PlayerPrefs.file)) Console.WriteLine(p); }
		else if (w.Length == 1 && w[0] == "reset") { Make("testreset").AddComponent<testreset>(); Engine.Frame(); }
		else Console.WriteLine("unknown command: " + line);
		return !Engine.quit;
	}

	static void Send(GameObject o, string message)
	{
		o.SendMessage(message);
		Engine.Frame();
	}

	// A trigger contact of the object with a collider tagged so.
	static void Contact(GameObject o, string kind, string tag)
	{
		GameObject other = new GameObject(tag) { tag = tag };
		o.SendMessage(kind == "enter" ? "OnTriggerEnter" : kind == "exit" ? "OnTriggerExit" : "OnTriggerStay", other.AddComponent<Collider>());
		Object.Destroy(other);
		Engine.Frame();
	}

	static void Show(GameObject o)
	{
		List<string> parts = new List<string>();
		if (!o.activeSelf) parts.Add("inactive");
		if (o.guiText.text != "") parts.Add("text \"" + o.guiText.text + "\"");
		if (o.GetComponent<TextMesh>().text != "") parts.Add("mesh \"" + o.GetComponent<TextMesh>().text + "\"");
		if (o.animation.playing != null) parts.Add("playing " + o.animation.playing);
		if (o.audio.isPlaying) parts.Add("audio on");
		if (o.audio.mute) parts.Add("muted");
		Vector3 at = o.transform.position;
		if (at.x != 0 || at.y != 0 || at.z != 0) parts.Add("at " + at);
		if (o.rigidbody != null) parts.Add("moving " + o.rigidbody.velocity);
		Console.WriteLine(o.name + ": " + string.Join(", ", parts));
	}
}
