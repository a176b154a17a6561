// Stand-in for the Unity engine (UnityEngine and UnityEngine.UI), not the engine: only the members that the game's
// scripts and the example call. No renderer, no sound device, no scene files: the example builds each scene,
// calls Awake, Start, Update and the buttons, and loads the scene that Application.LoadLevel asked for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		// Unity 4's shortcut to the AudioSource on the same GameObject.
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
		public T GetComponent<T> (){
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class GameObject {
		// The objects of the loaded scene; whoever loads a scene clears it first.
		public static readonly List<GameObject> loaded_scene = new List<GameObject> ();
		readonly List<Component> components = new List<Component> ();
		public string name;
		public string tag = "Untagged";
		public bool activeSelf { get; private set; } = true;
		public Transform transform { get; } = new Transform ();

		public GameObject (string name){
			this.name = name;
			loaded_scene.Add (this);
		}
		public void SetActive (bool value){
			activeSelf = value;
		}
		public T GetComponent<T> (){
			return components.OfType<T> ().FirstOrDefault ();
		}
		public T AddComponent<T> () where T : Component, new (){
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}
		public static GameObject FindGameObjectWithTag (string tag){
			return loaded_scene.Find (o => o.activeSelf && o.tag == tag);
		}
	}

	public class Transform {
		public Vector3 position;
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z){
			this.x = x;
			this.y = y;
			this.z = z;
		}
		public static float Distance (Vector3 a, Vector3 b){
			return (float)Math.Sqrt ((a.x - b.x) * (a.x - b.x) + (a.y - b.y) * (a.y - b.y) + (a.z - b.z) * (a.z - b.z));
		}
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1.0f;
		public bool mute;
		public bool isPlaying { get; private set; }
		// There is no sound device: playing only marks the source as playing its clip.
		public void Play (){
			isPlaying = true;
		}
	}

	public class AudioListener : Behaviour {
	}

	public struct Color {
		public float r, g, b;
		public Color (float r, float g, float b){
			this.r = r;
			this.g = g;
			this.b = b;
		}
		public static Color black { get { return new Color (0, 0, 0); } }
		public static Color yellow { get { return new Color (1, 0.92f, 0.016f); } }
		public static Color green { get { return new Color (0, 1, 0); } }
	}

	public class Material {
		public Color color;
	}

	// Saved values outlive the run, as the engine's do: in PlayerPrefs.txt in the working folder, a line a key.
	public static class PlayerPrefs {
		const string file = "PlayerPrefs.txt";
		static Dictionary<string, string> values;

		static Dictionary<string, string> saved (){
			if (values == null) {
				values = new Dictionary<string, string> ();
				if (File.Exists (file)) {
					foreach (string line in File.ReadAllLines (file)) {
						int at = line.LastIndexOf ('=');
						values [line.Substring (0, at)] = line.Substring (at + 1);
					}
				}
			}
			return values;
		}
		static void save (string key, string value){
			saved () [key] = value;
			File.WriteAllLines (file, values.Select (v => v.Key + "=" + v.Value));
		}
		public static int GetInt (string key){
			return saved ().TryGetValue (key, out string text) && int.TryParse (text, out int value) ? value : 0;
		}
		public static void SetInt (string key, int value){
			save (key, value.ToString (CultureInfo.InvariantCulture));
		}
		public static float GetFloat (string key){
			return saved ().TryGetValue (key, out string text) && float.TryParse (text, NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : 0;
		}
		public static void SetFloat (string key, float value){
			save (key, value.ToString (CultureInfo.InvariantCulture));
		}
		public static void DeleteAll (){
			saved ().Clear ();
			File.Delete (file);
		}
	}

	public static class Debug {
		public static void Log (object message){
			Console.WriteLine (message);
		}
	}

	public enum KeyCode { Q, R, E, T }

	public static class Input {
		// The key that the example holds down for this frame, if any.
		public static KeyCode? key_held;
		public static bool GetKey (KeyCode key){
			return key_held == key;
		}
	}

	// Whoever runs the frames sets these, as the engine does.
	public static class Time {
		public static float timeScale = 1;
		public static float deltaTime;
		public static int frameCount;
	}

	public static class Application {
		// Set by whoever loads a scene.
		public static string loadedLevelName = "";
		// The scene asked for, an index or a name, until it is loaded.
		public static object level_asked;
		public static bool quit_asked;

		public static void LoadLevel (int index){
			level_asked = index;
		}
		public static void LoadLevel (string name){
			level_asked = name;
		}
		public static void Quit (){
			quit_asked = true;
		}
	}
}

namespace UnityEngine.UI {
	public class Text : MonoBehaviour {
		public string text;
		public int fontSize;
		public Material material = new Material ();
	}
}

// ManegerGame.cs names these namespaces and calls nothing in them; a namespace needs a type to be seen from another assembly.
namespace UnityEngine.SocialPlatforms.Impl {
	class Placeholder {
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter {
	class Placeholder {
	}
}
