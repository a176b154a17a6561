// The engine's part, as Unity plays it: loads a scene, wires its objects into the script's public fields as the
// scene file would, calls Awake, Start and Update, and the buttons. Each command-line argument is a step:
//   NAME        a button: calls the public method NAME of the scene's script
//   NAME=VALUE  a value that the Inspector sets on the script, kept for every later scene whose script has that field
//   key:K       holds key K (Q, R, E or T) for one frame
//   drive:M     moves the player's car M metres from the start point, then runs one frame
//   frame:N     runs N frames
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Example {
	static readonly string[] scenes = { "Menu", "Race_1", "Race_2" };
	static readonly Type[] scene_scripts = { typeof (Menu), typeof (ManegerGame), typeof (ManegerGame) };
	public static readonly Dictionary<string, string> inspector = new Dictionary<string, string> ();
	public static MonoBehaviour script;

	public static void Main (string[] steps){
		load_level (0);
		show ("start");
		foreach (string step in steps) {
			run_step (step);
			show (step);
			if (Application.quit_asked) {
				return;
			}
		}
	}

	// What the scene file gives: one object with an AudioSource and the script, and an object for each of its fields.
	// The cars start hidden in every scene, as the scripts show only the one chosen, and so does the level-buy
	// confirmation, as Welcom_screen does not hide it.
	public static void load_level (int index){
		GameObject.loaded_scene.Clear ();
		Application.loadedLevelName = scenes [index];
		Application.level_asked = null;
		GameObject holder = new GameObject (scenes [index]);
		holder.AddComponent<AudioSource> ();
		script = (MonoBehaviour) add (holder, scene_scripts [index]);
		foreach (FieldInfo field in scene_scripts [index].GetFields ()) {
			if (field.FieldType == typeof (GameObject)) {
				field.SetValue (script, new GameObject (field.Name));
			} else if (typeof (Component).IsAssignableFrom (field.FieldType)) {
				field.SetValue (script, add (new GameObject (field.Name), field.FieldType));
			} else if (field.FieldType == typeof (AudioClip)) {
				field.SetValue (script, new AudioClip { name = field.Name });
			} else if (inspector.ContainsKey (field.Name)) {
				set (field.Name, inspector [field.Name]);
			}
		}
		foreach (GameObject o in GameObject.loaded_scene) {
			if (o.name.StartsWith ("Car_") || o.name == "HighWay" || o.name == "Turbine" || o.name == "Roof" || o.name == "load_text" || o.name == "bottom_bay_levels_ok" || o.name == "bottom_bay_levels_no") {
				o.SetActive (false);
			}
			if (script is ManegerGame && o.name.StartsWith ("Car_")) {
				o.tag = "Player";
				o.AddComponent<AudioSource> ();
				o.AddComponent<CarControllerV2> ();
			}
			if (o.name == "Bar") {
				o.AddComponent<EnergyBar> ();
			}
		}
		call ("Awake");
		call ("Start");
	}

	public static void run_step (string step){
		if (step.StartsWith ("key:")) {
			Input.key_held = Enum.Parse<KeyCode> (step.Substring (4));
			frame ();
			Input.key_held = null;
		} else if (step.StartsWith ("drive:")) {
			ManegerGame race = (ManegerGame) script;
			Vector3 start = race.start_point.transform.position;
			race.car.transform.position = new Vector3 (start.x + float.Parse (step.Substring (6), CultureInfo.InvariantCulture), start.y, start.z);
			frame ();
		} else if (step.StartsWith ("frame:")) {
			for (int n = int.Parse (step.Substring (6)); n > 0; n--) {
				frame ();
			}
		} else if (step.Contains ('=')) {
			string[] pair = step.Split ('=');
			inspector [pair [0]] = pair [1];
			set (pair [0], pair [1]);
		} else {
			MethodInfo button = script.GetType ().GetMethod (step) ?? throw new ArgumentException ("no button " + step + " in " + script.GetType ().Name);
			button.Invoke (script, null);
		}
		object asked = Application.level_asked;
		if (asked != null) {
			load_level (asked is int index ? index : Array.IndexOf (scenes, asked));
		}
	}

	public static void frame (){
		Time.frameCount = Time.frameCount + 1;
		Time.deltaTime = 0.02f * Time.timeScale;
		call ("Update");
	}

	static Component add (GameObject o, Type type){
		return (Component) typeof (GameObject).GetMethod ("AddComponent").MakeGenericMethod (type).Invoke (o, null);
	}

	static void call (string method){
		script.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke (script, null);
	}

	static void set (string name, string value){
		FieldInfo field = script.GetType ().GetField (name);
		if (field != null) {
			field.SetValue (script, Convert.ChangeType (value, field.FieldType, CultureInfo.InvariantCulture));
		}
	}

	static void show (string step){
		Console.WriteLine ("> " + step + " (" + Application.loadedLevelName + ")");
		Console.WriteLine ("  " + string.Join (" ", GameObject.loaded_scene.Where (o => o.activeSelf && o.GetComponent<Text> () == null).Select (o => o.name)));
		foreach (Text text in GameObject.loaded_scene.Select (o => o.GetComponent<Text> ()).Where (t => t != null && t.enabled && t.gameObject.activeSelf)) {
			Console.WriteLine ("  " + text.gameObject.name + "=" + text.text);
		}
	}
}
