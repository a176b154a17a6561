using UnityEngine;
using Xunit;

// The tests share the engine's static state, so they run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts as a new player, loads a scene and runs steps through the example, as a run does.
public abstract class Game {
	/// <summary>
	/// xUnit makes a new instance for each test, so every test starts with no saved values and a
	/// cleared inspector.
	/// </summary>
	protected Game (){
		PlayerPrefs.DeleteAll ();
		Example.inspector.Clear ();
	}

	protected static void run (params string[] steps){
		foreach (string step in steps) {
			Example.run_step (step);
		}
	}

	/// <summary>
	/// Both casts throw when the loaded scene's script is of the other type, so use menu only after
	/// the Menu scene loads.
	/// </summary>
	protected static Menu menu { get { return (Menu) Example.script; } }
	protected static ManegerGame race { get { return (ManegerGame) Example.script; } }
}
