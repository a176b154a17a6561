using UnityEngine;

public class CarControllerV2 : MonoBehaviour {

	// The car's engine sound, the AudioSource on the car
	public void on_sound(){
		GetComponent<AudioSource> ().mute = false;
	}
	public void off_sound(){
		GetComponent<AudioSource> ().mute = true;
	}
}
