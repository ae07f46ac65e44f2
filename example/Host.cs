/*
 * Runs the game's scripts from a console: Main builds the menu and passes each line of standard
 * input to Run until input ends or a script quits. Run turns one command into state on the static
 * Input class or into a pending contact, and then advances frames. Frame sends each message to
 * every scene object and then clears that input, so the input reaches one frame only. Load
 * rebuilds the scene in code through Menu or Level, whose Obj calls fill each script's public
 * fields, and Frame calls Load last when a level was asked for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Plays the engine's part: builds each scene in code, runs its frames and takes the input as
/// commands, one a line, from standard input.
/// </summary>
public static class Host
{
	static bool started;
	static GameObject clicked;
	/// <summary>
	/// Message name for the object called Ball, paired with contactWith. Frame clears it at the end
	/// of every frame, so a contact given while timeScale is 0 is never delivered.
	/// </summary>
	static string contact;
	static object contactWith;

	public static void Main()
	{
		Load(0);
		string line;
		// The quit flag is tested before each read, so no further line is consumed once a script
		// has quit.
		while (!Application.quit && (line = Console.ReadLine()) != null)
		{
			Run(line);
		}
		if (Application.quit)
		{
			Console.WriteLine("quit");
		}
	}

	public static void Load(int level)
	{
		// Cleared before the range check, so a request is served once and an out-of-range one is
		// dropped; otherwise the end of every later frame would load again.
		Application.levelToLoad = -1;
		// Level 0 builds the menu; 1 to 30 all build the same Level scene, told apart only by
		// loadedLevel.
		if (level < 0 || level > 30)
		{
			Console.WriteLine("no level " + level);
			return;
		}
		GameObject.scene.Clear();
		Application.loadedLevel = level;
		Time.timeSinceLevelLoad = 0;
		started = false;
		if (level == 0)
		{
			Menu();
		}
		else
		{
			Level();
		}
		Console.WriteLine("level " + level);
	}

	public static void Run(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
		{
			return;
		}
		// The name is the rest of the trimmed line after the command word, inner spaces kept:
		// "click Main Camera" gives "Main Camera". For touch and key it is looked up but not used.
		string name = line.Trim().Substring(words[0].Length).Trim();
		GameObject target = GameObject.Find(name);
		bool named = words[0] == "click" || words[0] == "enter" || words[0] == "hit" || words[0] == "leave";
		if (named && (target == null || (words[0] == "enter" && target.GetComponent<Collider>() == null)))
		{
			Console.WriteLine("no " + (target == null ? "object " : "trigger ") + name);
			return;
		}
		int frames = 1;
		try
		{
			switch (words[0])
			{
				case "touch":
					// The fourth word is parsed case-insensitively, so "touch 250 250 moved" is a
					// Moved touch and "touch 250 250" a Began one; x and y are read in the current
					// culture.
					TouchPhase phase = words.Length > 3 ? Enum.Parse<TouchPhase>(words[3], true) : TouchPhase.Began;
					Input.touches = new Touch[] { new Touch { position = new Vector2(float.Parse(words[1]), float.Parse(words[2])), phase = phase } };
					break;
				case "key":
					// Key names are case-sensitive, and "key A S D" holds three keys for one
					// frame. Frame moves them to lastKeys, so a key repeated in the next key
					// command is held but not newly down.
					Input.keys = words.Skip(1).Select(Enum.Parse<KeyCode>).ToList();
					break;
				case "click":
					clicked = target;
					Input.mouseButton = true;
					break;
				case "enter":
					contact = "OnTriggerEnter";
					contactWith = target.GetComponent<Collider>();
					break;
				case "hit":
				case "leave":
					contact = words[0] == "hit" ? "OnCollisionEnter" : "OnCollisionExit";
					contactWith = new Collision { gameObject = target };
					break;
				case "frames":
					frames = int.Parse(words[1]);
					break;
				case "show":
					Show();
					return;
				case "prefs":
					foreach (KeyValuePair<string, object> pref in PlayerPrefs.saved)
					{
						Console.WriteLine(pref.Key + " " + pref.Value);
					}
					return;
				default:
					Console.WriteLine("unknown command " + words[0]);
					return;
			}
		}
		catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
		{
			// Reached on a missing word, a bad number or an unknown enum name. Exceptions thrown
			// by scripts come from the frames below, outside the try, and are not caught.
			Console.WriteLine("cannot read: " + line);
			return;
		}
		for (int i = 0; i < frames && !Application.quit; i++)
		{
			Frame();
		}
	}

	/// <summary>
	/// Start on a scene's first frame, then FixedUpdate, the physics step and the contacts while time
	/// runs, Update, OnMouseOver on the clicked object, OnGUI, and the level asked for.
	/// </summary>
	static void Frame()
	{
		if (!started)
		{
			Send("Start");
			started = true;
		}
		// With timeScale 0 the physics half is skipped, but Update, OnMouseOver and OnGUI still
		// run.
		if (Time.timeScale > 0)
		{
			Send("FixedUpdate");
			foreach (GameObject go in GameObject.scene)
			{
				Rigidbody body = go.GetComponent<Rigidbody>();
				if (body != null)
				{
					// A body moves by its velocity times a fixed 0.02 s step, whatever the
					// positive timeScale, and no gravity is added: velocity (0, 0, 4) moves it
					// 0.08 along z per frame.
					go.transform.position += body.velocity * 0.02f;
				}
			}
			if (contact != null)
			{
				// Contacts always go to the object named Ball, after movement; with no Ball, as in
				// the menu, nothing is sent.
				GameObject.Find("Ball")?.SendMessage(contact, contactWith);
			}
		}
		Send("Update");
		clicked?.SendMessage("OnMouseOver");
		Send("OnGUI");
		Time.timeSinceLevelLoad += 0.02f * Time.timeScale;
		// Input is cleared only after every message of the frame, and the held keys become
		// lastKeys for GetKeyDown.
		Input.touches = new Touch[0];
		Input.lastKeys = Input.keys;
		Input.keys = new List<KeyCode>();
		Input.mouseButton = false;
		clicked = null;
		contact = null;
		// A LoadLevel call made during this frame takes effect only now, after all its messages
		// ran on the old scene.
		if (Application.levelToLoad >= 0)
		{
			Load(Application.levelToLoad);
		}
	}

	static void Send(string message)
	{
		// ToArray snapshots the scene: objects made during a message wait for the next one, and
		// objects destroyed during it still receive it.
		foreach (GameObject go in GameObject.scene.ToArray())
		{
			go.SendMessage(message);
		}
	}

	/// <summary>
	/// Makes an object with these components, its scripts filled as the inspector would: every
	/// GameObject field with target, every Texture and AudioClip field with a blank one named after
	/// the field.
	/// </summary>
	static GameObject Obj(string name, GameObject target, params Type[] types)
	{
		GameObject go = new GameObject(name);
		foreach (Type type in types)
		{
			Component component = go.AddComponent(type);
			if (!(component is MonoBehaviour))
			{
				continue;
			}
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (field.FieldType == typeof(GameObject))
				{
					field.SetValue(component, target);
				}
				if (field.FieldType == typeof(Texture))
				{
					field.SetValue(component, new Texture { name = field.Name });
				}
				if (field.FieldType == typeof(AudioClip))
				{
					field.SetValue(component, new AudioClip { name = field.Name });
				}
			}
		}
		return go;
	}

	static void Menu()
	{
		Obj("Main Camera", null, typeof(Camera), typeof(Animation), typeof(MainScript)).transform.position = new Vector3(0, 0, -10);
		string[] boxes = { "Play", "Options" };
		for (int i = 0; i < boxes.Length; i++)
		{
			GameObject box = Obj(boxes[i], null, typeof(Collider));
			// Play is centred on pixel (250, 250) and Options on (1030, 250). With a size of 100
			// by 60, a ray from x 200 to 300 and y 220 to 280 hits Play.
			box.transform.position = new Vector3(250 + 780 * i, 250, 0);
			box.GetComponent<Collider>().size = new Vector3(100, 60, 1);
		}
		GameObject[] pages = new GameObject[3];
		for (int i = 0; i < pages.Length; i++)
		{
			pages[i] = Obj("Page" + (i + 1), null);
			pages[i].transform.position = Vector3.down;
		}
		Obj("PlayButton", pages[0], typeof(GUITexture), typeof(AudioSource), typeof(PlayButtonScript));
		Obj("BackButton", pages[0], typeof(GUITexture), typeof(AudioSource), typeof(BackButton));
		Obj("NextButton", pages[1], typeof(GUITexture), typeof(AudioSource), typeof(NextButton));
		Obj("BackButton1", pages[1], typeof(GUITexture), typeof(AudioSource), typeof(BackButton1));
		Obj("NextButton1", pages[2], typeof(GUITexture), typeof(AudioSource), typeof(NextButton1));
		Obj("BackButton2", pages[2], typeof(GUITexture), typeof(AudioSource), typeof(BackButton2));
		Assembly scripts = typeof(PlayButtonScript).Assembly;
		for (int i = 0; i < 10; i++)
		{
			Obj("Level" + i, null, typeof(GUITexture), scripts.GetType("Level" + i));
			Obj("Text" + i, null, typeof(UnityEngine.GUIText), scripts.GetType("Text" + i));
		}
		Obj("Graphics", null, typeof(GUITexture), typeof(GraphicsChange));
		Obj("GlobalScript", null, typeof(GlobalScript));
	}

	static void Level()
	{
		// Finish is made first so it can be Ball's target, and Ball is made before everything that
		// takes it as target.
		GameObject finish = Obj("Finish", null, typeof(Collider));
		GameObject ball = Obj("Ball", finish, typeof(Rigidbody), typeof(AudioSource), typeof(SphereMoving));
		Obj("Main Camera", ball, typeof(Camera), typeof(CameraScript));
		Obj("BallLight", ball, typeof(Light), typeof(BallLight));
		Obj("BallLightObj", ball, typeof(BallLightObj));
		Obj("BallShadow", ball, typeof(BallShadow));
		Obj("BallBlobLight", ball, typeof(BallBlobLight));
		Obj("Sky", null, typeof(Sky));
		Obj("Platform", null, typeof(Rigidbody), typeof(Collider), typeof(SuperScript));
		foreach (string trigger in new[] { "Coin", "SilverCoin", "FlySpd", "FlySpd45", "FlySpd315", "FlySpdDown30", "FlySpdUp", "DeathTrigger" })
		{
			Obj(trigger, null, typeof(Collider));
		}
		GameObject finishGUI = Obj("FinishGUI", null);
		GameObject deathGUI = Obj("DeathGUI", null);
		finishGUI.transform.position = Vector3.down;
		deathGUI.transform.position = Vector3.down;
		// UnityEngine.GUIText is the engine component; the bare GUIText is the game's script of
		// the same name.
		Obj("GUIText", ball, typeof(UnityEngine.GUIText), typeof(GUIText));
		Obj("Coins", null, typeof(UnityEngine.GUIText), typeof(Coins));
		Obj("TimeText", finishGUI, typeof(UnityEngine.GUIText), typeof(TimeText));
		Obj("TotalScore", null, typeof(UnityEngine.GUIText), typeof(TotalScore));
		foreach (string arrow in new[] { "LeftArrow", "RightArrow", "ForwArrow", "BackArrow" })
		{
			Obj(arrow, null, typeof(GUITexture));
		}
		Obj("Retry", deathGUI, typeof(GUITexture), typeof(AudioSource), typeof(Retry));
		Obj("NextLevel", null, typeof(GUITexture), typeof(AudioSource), typeof(NextLevel));
		Obj("MainMenu", null, typeof(GUITexture), typeof(AudioSource), typeof(MainMenu));
	}

	static void Show()
	{
		Console.WriteLine("level " + Application.loadedLevel + " time " + Time.timeSinceLevelLoad + " timeScale " + Time.timeScale + " gravity " + Physics.gravity + " quality " + QualitySettings.GetQualityLevel() + " orientation " + Screen.orientation);
		foreach (GameObject go in GameObject.scene)
		{
			string state = go.name + " " + go.transform.position;
			foreach (Component component in go.components)
			{
				if (component is UnityEngine.GUIText text)
				{
					state += " text " + text.text;
				}
				if (component is GUITexture gui)
				{
					state += " texture " + gui.texture?.name + " colour " + gui.color;
				}
				if (component is AudioSource audio && audio.isPlaying)
				{
					// isPlaying is true only when a clip was set at Play, so clip is not null
					// here.
					state += " playing " + audio.clip.name;
				}
				if (component is Rigidbody body)
				{
					state += " velocity " + body.velocity;
				}
				if (component is Animation animation)
				{
					state += " animation " + animation.playingClip;
				}
				if (component is Light light)
				{
					state += " light " + light.type + " " + light.intensity + " " + light.range;
				}
			}
			Console.WriteLine(state);
		}
	}
}
