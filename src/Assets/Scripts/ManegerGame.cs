/*
 * Runs one driving level from start to finish. Awake reads saved preferences to choose the level
 * scenery, the saved best distance, and the car with its coin multiplier. Start hides every
 * overlay and fills the HUD, and Update measures the car's straight-line distance from the start
 * point, saving any new best as soon as it happens. The public handlers switch between the play,
 * pause, restart-confirm, exit-confirm and finish layouts by toggling one shared set of
 * GameObjects and setting Time.timeScale to 0 or 1. Coins from the run are multiplied by Score_X,
 * plus a level bonus on finish, into all_win_coins, which is added to the saved total when
 * Rest_yes, the out-of-fuel branch of Rest_no, Exit_yes or jecpot_coins runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.SocialPlatforms.GameCenter;

/// <summary>
/// All session state lives in public fields, so UI objects, clips, bonuses and nomenal_coins can be
/// set in the Inspector, and flags such as Restart_out_fuel and Finish_cur can be set from outside
/// this class.
/// </summary>
public class ManegerGame : MonoBehaviour {
	/// <summary>
	/// Ad counter stored under "ADS". Awake restarts it from 0 once the stored value has reached 2,
	/// and Ad shows an interstitial whenever it is 2 or more.
	/// </summary>
	public int ads_current;
	public AdmobVNTIS_Interstitial reklama;
	public AudioSource music;
	public AudioSource sound;
	public AudioClip Game_over_audio;
	/// <summary>
	/// Holds a value for other code to read or set; nothing in this class reads or writes it.
	/// </summary>
	public int Game_over_cur;
	public AudioListener Global_sound;
	public GameObject bottom_pause;
	public GameObject bottom_resume;
	public GameObject empty_paused;
	public GameObject backGround;
	public GameObject bottom_restart;
	public GameObject bottom_restart_yes;
	public GameObject bottom_restart_no;
	public GameObject empty_return;
	public GameObject bottom_exit;
	public GameObject bottom_exit_yes;
	public GameObject bottom_exit_no;
	public GameObject empty_exit;
	public GameObject bottom_camera;
	public GameObject bottom_mobile_gui;
	public Text Coins_text;
	public GameObject Icon_coin;
	public AudioClip Coins_sfx;
	public GameObject Bar;
	/// <summary>
	/// Coins collected in this run. It starts at 0 in Start and grows by nomenal_coins on each
	/// Add_coins call.
	/// </summary>
	public int current_coins;
	public int nomenal_coins;
	/// <summary>
	/// Index read from "Car". Values 0 to 11 each activate one car object in Awake; any other value
	/// activates none.
	/// </summary>
	public int current_car;
	public GameObject Car_hot;
	public GameObject Car_van;
	public GameObject Car_truck;
	public GameObject Car_army_man;
	public GameObject Car_sedan;
	public GameObject Car_bas;
	public GameObject Car_hotRod;
	public GameObject Car_extra_man;
	public GameObject Car_R_SUV;
	public GameObject Car_X;
	public GameObject Car_ASV;
	public GameObject Car_Type92;
	public Text Coins_text_finish;
	/// <summary>
	/// Winnings waiting to be added to all_coins. Restart, Exit and jecpot_coins set it to
	/// current_coins * Score_X; Finish also adds Cur_bonus.
	/// </summary>
	public int all_win_coins;
	public Text all_cash_text_;
	public GameObject all_cash_icons;
	/// <summary>
	/// Saved coin total from "Coins_vsego". Start caps it at 999999999, but later additions are not
	/// capped.
	/// </summary>
	public int all_coins;
	/// <summary>
	/// Color_mode 1 means the coin label is flashing, and timer_cur measures how long it has been
	/// flashing; Update clears both once the flash ends.
	/// </summary>
	public float timer_cur;
	public int Color_mode;
	public float timer_cur_dist;
	public int Color_mode_dist;
	public Text dist_text;
	public GameObject Icon_dist;
	public Text dist_best_text;
	public GameObject Icon_dist_best;
	/// <summary>
	/// Best distance for the current level. It is loaded in Awake and raised in Update or
	/// Pause_mode whenever current_dist exceeds it.
	/// </summary>
	public float best_dist;
	public float current_dist;
	public GameObject X_icon;
	public Text X_text;
	/// <summary>
	/// Coin multiplier tied to the chosen car. If the car index is outside 0 to 11, Awake leaves
	/// this at its Inspector value.
	/// </summary>
	public int Score_X;
	public GameObject calc_icon;
	public Text calc_text;
	public GameObject car;
	public GameObject start_point;
	public float Dist_point;
	/// <summary>
	/// Read by Restart and Rest_no. A value of 1 selects the out-of-fuel flow; 0 selects the
	/// player-requested restart flow.
	/// </summary>
	public int Restart_out_fuel;
	/// <summary>
	/// Level index from "Level". Values 0 to 7 each map to one PlayerPrefs key for the best
	/// distance, and only 0, 1 and 2 also activate a scenery object.
	/// </summary>
	public int Current_level;
	public GameObject image_drop;
	public GameObject image_out_fuel;
	public AudioClip bottom_clik;
	//SOUND_MANAGER
	public GameObject bottom_sound;
	public GameObject empty_sound_on;
	public GameObject empty_sound_off;
	/// <summary>
	/// 0 means sound on and 1 means muted, the same encoding as the "Sound_mode" pref. music_mode
	/// uses this encoding too.
	/// </summary>
	public int sound_mode;
	public GameObject bottom_music;
	public GameObject empty_music_on;
	public GameObject empty_music_off;
	public int music_mode;
	/// <summary>
	/// Set to 1 by Pause_mode and to 0 by Start and Resume. Nothing in this class reads it.
	/// </summary>
	public int cur_pause;
	/// <summary>
	/// Read only by Restart. When it is non-zero and Restart_out_fuel is 0, Restart shows no yes/no
	/// buttons.
	/// </summary>
	public int Finish_cur;
	public AudioClip Finish_audio;
	public GameObject image_finish;
	public GameObject HighWay;
	public int HighWay_bonus;
	public GameObject Turbine;
	public int Turbine_bonus;
	public GameObject Roof;
	public int Roof_bonus;
	/// <summary>
	/// Level bonus added to the winnings in Finish. It is assigned only for levels 0 to 2, so on
	/// other levels it keeps whatever value it already held.
	/// </summary>
	public int Cur_bonus;

	void Awake(){
		// A stored count of 2 or more means the threshold was already reached in an earlier scene,
		// so the count starts over. For example, a stored 3 becomes 0.
		ads_current = PlayerPrefs.GetInt ("ADS");
		if (ads_current >= 2) {
			ads_current = 0;
		}
		sound_mode = PlayerPrefs.GetInt ("Sound_mode");
		Debug.Log ("sound_mode: " + sound_mode);
		music_mode = PlayerPrefs.GetInt ("Music_mode");
		Debug.Log ("music_mode: " + music_mode);
		// Only the values 0 and 1 change the mute state; any other stored value leaves music as
		// the scene set it.
		if (PlayerPrefs.GetInt ("Music_mode") == 1) {
			music.audio.mute = true;
		}
		if (PlayerPrefs.GetInt ("Music_mode") == 0) {
			music.audio.mute = false;
		}
		timer_cur_dist = 0;
		Color_mode_dist=0;
		// Time.timeScale is global and survives scene loads, and the out-of-fuel branch of Rest_no
		// loads the menu while it is 0. Setting it back to 1 here keeps this level from starting
		// frozen.
		Time.timeScale = 1;
		Color_mode=0;
		timer_cur=0;
		current_car = PlayerPrefs.GetInt ("Car");
		Debug.Log ("current_car: " + current_car);
		Current_level = PlayerPrefs.GetInt ("Level");
		// Exactly one of these level branches can match. If none matches, best_dist keeps its
		// Inspector value and no scenery object is enabled.
		if (Current_level == 0) {
			HighWay.SetActive (true);
			best_dist = PlayerPrefs.GetFloat ("Best_highWay");
			Debug.Log ("Best_highWay: " + best_dist);
		}
		if (Current_level == 1){
			Turbine.SetActive(true);
			best_dist = PlayerPrefs.GetFloat ("Best_dust");
			Debug.Log ("Best_dust: " + best_dist);
		}
		if(Current_level == 2){
			Roof.SetActive(true);
			best_dist = PlayerPrefs.GetFloat ("Best_snowShow");
			Debug.Log ("Best_snowShow: " + best_dist);
		}
		if (Current_level == 3){
			best_dist = PlayerPrefs.GetFloat ("Best_mill");
			Debug.Log ("Best_mill: " + best_dist);
		}
		if(Current_level == 4){
			best_dist = PlayerPrefs.GetFloat ("Best_fact");
			Debug.Log ("Best_fact: " + best_dist);
		}
		if (Current_level == 5){
			best_dist = PlayerPrefs.GetFloat ("Best_hell");
			Debug.Log ("Best_hell: " + best_dist);
		}
		if(Current_level == 6){
			best_dist = PlayerPrefs.GetFloat ("Best_rail");
			Debug.Log ("Best_rail: " + best_dist);
		}
		if(Current_level == 7){
			best_dist = PlayerPrefs.GetFloat ("Best_in_hw");
			Debug.Log ("Best_in_hw: " + best_dist);
		}
		// Car index picks both the model and the multiplier. For example, index 3 enables
		// Car_truck and sets Score_X to 3, so 10 collected coins later pay 30.
		if(current_car == 0){
			Car_van.SetActive(true);
			Score_X=1;
		}
		if(current_car == 1){
			Car_hot.SetActive(true);
			Score_X=2;
		}
		if(current_car == 2){
			Car_sedan.SetActive(true);
			Score_X=2;
		}
		if(current_car == 3){
			Car_truck.SetActive(true);
			Score_X=3;
		}
		if(current_car == 4){
			Car_army_man.SetActive(true);
			Score_X=3;
		}
		if(current_car == 5){
			Car_bas.SetActive(true);
			Score_X=4;
		}
		if(current_car == 6){
			Car_hotRod.SetActive(true);
			Score_X=4;
		}
		if(current_car == 7){
			Car_extra_man.SetActive(true);
			Score_X=5;
		}
		if(current_car == 8){
			Car_R_SUV.SetActive(true);
			Score_X=6;
		}
		if(current_car == 9){
			Car_ASV.SetActive(true);
			Score_X=8;
		}
		if(current_car == 10){
			Car_X.SetActive(true);
			Score_X=10;
		}
		if (current_car == 11) {
			Car_Type92.SetActive (true);
						Score_X = 12;
		}
	}

	// Use this for initialization
	void Start () {
		cur_pause = 0;
		// Sound mute is applied here rather than in Awake, next to the other audio setup. Only the
		// values 0 and 1 have an effect.
		if (PlayerPrefs.GetInt ("Sound_mode") == 0) {
			sound.audio.mute = false;
		}
		if (PlayerPrefs.GetInt ("Sound_mode") == 1) {
			sound.audio.mute = true;
		}
		// Update and most handlers dereference car through CarControllerV2, so a scene with no
		// Player-tagged object throws on the first Update.
		car = GameObject.FindGameObjectWithTag ("Player");
		empty_sound_on.SetActive (false);
		empty_sound_off.SetActive (false);
		bottom_sound.SetActive(false);
		empty_music_on.SetActive (false);
		empty_music_off.SetActive (false);
		bottom_music.SetActive (false);
		all_coins = PlayerPrefs.GetInt ("Coins_vsego");
		// Clamps the loaded total. For example, a stored 1500000000 is shown and kept as
		// 999999999.
		if (all_coins > 999999999) {
			all_coins=999999999;
		}
		current_coins = 0;
		Debug.Log ("all_coins: " + all_coins);
		all_cash_text_.text = "" + all_coins;
		dist_best_text.text = "" + (int)best_dist + "m";
		Coins_text.text = "" + current_coins;
		X_text.text = "" + Score_X;
		Coins_text.material.color = Color.black;
		dist_text.material.color = Color.black;
		// Every overlay is hidden, including the coin and distance icons and the mobile controls.
		// Resume is the method that later turns bottom_camera, bottom_mobile_gui, Icon_coin and
		// Icon_dist on.
		dist_best_text.enabled = false;
		all_cash_text_.enabled = false;
		X_text.enabled = false;
		calc_text.enabled = false;
		image_finish.SetActive (false);
		Icon_coin.SetActive (false);
		Icon_dist.SetActive (false);
		Icon_dist_best.SetActive (false);
		all_cash_icons.SetActive (false);
		X_icon.SetActive (false);
		calc_icon.SetActive (false);
		Global_sound.enabled = true;
		bottom_resume.SetActive(false);
		bottom_restart.SetActive(false);
		bottom_restart_yes.SetActive(false);
		bottom_restart_no.SetActive(false);
		bottom_exit.SetActive(false);
		bottom_exit_yes.SetActive(false);
		bottom_exit_no.SetActive(false);
		bottom_camera.SetActive(false);
		empty_paused.SetActive(false);
		empty_return.SetActive(false);
		empty_exit.SetActive(false);
		bottom_mobile_gui.SetActive(false);
		backGround.SetActive (false);
		// Rebinds sound to this GameObject's AudioSource. The mute set above went to the
		// previously assigned reference, while the sound toggles from now on act on this source.
		sound = GetComponent<AudioSource> ();
		sound.volume = 1.0f;
	}
	
	// Update is called once per frame
	void Update () {
		// Every 20th frame while sound is muted, the car's engine audio is silenced again, so it
		// stays off even if something re-enables it.
		if ((Time.frameCount % 20) == 0 && sound_mode == 1) {
			car.GetComponent<CarControllerV2> ().off_sound ();
		}
		// Coin flash: the label turns yellow at size 60 until timer_cur reaches 0.02. Because
		// deltaTime is scaled by 0.1, that takes 0.2 s of game time, about 12 frames at 60 fps.
		// The flash freezes while timeScale is 0.
		if (Color_mode ==1) {
			Coins_text.material.color = Color.yellow;
			Coins_text.fontSize = 60;
			timer_cur += Time.deltaTime * 0.1f;
			if (timer_cur >= 0.02f) {
				Color_mode = 0;
				Coins_text.material.color = Color.black;
				Coins_text.fontSize = 50;
				timer_cur = 0f;
			}
		}
		// This is straight-line distance, not path length, so it shrinks if the car moves back
		// toward the start. For example, 12.9 is shown as "12m" because the cast truncates.
		float dist = Vector3.Distance (car.transform.position, start_point.transform.position);
		dist_text.text = "" + (int)dist + "m";
		current_dist = dist;
		// A new best is written to the level's key on every frame where it rises. The value is
		// therefore saved even if the scene is left without any handler running.
		if (current_dist > best_dist) {
			best_dist = current_dist;
			dist_best_text.text = "" + (int)best_dist + "m";
			if (Current_level == 0){
				PlayerPrefs.SetFloat("Best_highWay",best_dist);
			}
			if (Current_level == 1){
				PlayerPrefs.SetFloat("Best_dust",best_dist);
			}
			if (Current_level == 2){
				PlayerPrefs.SetFloat("Best_snowShow",best_dist);
			}
			if(Current_level == 3){
				PlayerPrefs.SetFloat("Best_mill",best_dist);
			}
			if(Current_level == 4){
				PlayerPrefs.SetFloat("Best_fact",best_dist);
			}
			if(Current_level == 5){
				PlayerPrefs.SetFloat("Best_hell",best_dist);
			}
			if(Current_level == 6){
				PlayerPrefs.SetFloat("Best_rail",best_dist);
			}
			if(Current_level == 7){
				PlayerPrefs.SetFloat("Best_in_hw",best_dist);
			}
		}
	}
	/// <summary>
	/// Uses this GameObject's AudioSource, not the sound field's, so the clip replaces whatever
	/// that source was playing.
	/// </summary>
	public void Finish_sound(){
		GetComponent<AudioSource> ().clip = Finish_audio;
		GetComponent<AudioSource> ().Play ();
		car.GetComponent<CarControllerV2>().off_sound();
	}
	public void Game_over_sound(){
		GetComponent<AudioSource> ().clip = Game_over_audio;
		GetComponent<AudioSource> ().Play ();
		car.GetComponent<CarControllerV2>().off_sound();
	}
	/// <summary>
	/// Flips between 0 and 1; any value above 1 wraps to 0. Muting also silences the car, but
	/// unmuting does not restart it; that happens in Resume.
	/// </summary>
	public void sound_enable_disable(){
		sound_mode = sound_mode + 1;
			if (sound_mode > 1){
				sound_mode = 0;
			}
		if (sound_mode == 0) {
			empty_sound_on.SetActive (true);
			empty_sound_off.SetActive (false);
			PlayerPrefs.SetInt ("Sound_mode", 0);
			sound.audio.mute = false;
		}
		if (sound_mode == 1){
			empty_sound_on.SetActive (false);
			empty_sound_off.SetActive (true);
			PlayerPrefs.SetInt ("Sound_mode", 1);
			car.GetComponent<CarControllerV2>().off_sound();
			sound.audio.mute = true;
		}
	}

	/// <summary>
	/// Music counterpart of sound_enable_disable. It toggles music_mode, the indicator objects, the
	/// saved pref and the music mute.
	/// </summary>
	public void music_enable_disable(){
		music_mode = music_mode + 1;
		if (music_mode > 1){
			music_mode = 0;
		}
		if (music_mode == 0) {
			empty_music_on.SetActive (true);
			empty_music_off.SetActive (false);
			PlayerPrefs.SetInt ("Music_mode", 0);
			music.audio.mute = false;
		}
		if (music_mode == 1){
			empty_music_on.SetActive (false);
			empty_music_off.SetActive (true);
			PlayerPrefs.SetInt ("Music_mode", 1);
			music.audio.mute=true;
		}
	}

	//Pause_mode
	public void Pause_mode(){
		// Called to enter the pause screen. It silences the car and music and shows the sound and
		// music toggles with indicators matching the current modes.
		cur_pause = 1;
		car.GetComponent<CarControllerV2>().off_sound();
		// Music is muted here whatever music_mode is, and Resume unmutes it only when music_mode
		// is 0.
		music.mute = true;
		bottom_sound.SetActive(true);
		bottom_music.SetActive(true);
		if (music_mode == 0) {
			empty_music_on.SetActive (true);
			empty_music_off.SetActive (false);
			PlayerPrefs.SetInt ("Music_mode",0);
		}
		if (music_mode == 1) {
			empty_music_on.SetActive (false);
			empty_music_off.SetActive (true);
			PlayerPrefs.SetInt ("Music_mode",1);
		}
		if (sound_mode == 0) {
			empty_sound_on.SetActive (true);
			empty_sound_off.SetActive (false);
			PlayerPrefs.SetInt("Sound_mode",0);
		}
		if (sound_mode == 1) {
			empty_sound_on.SetActive (false);
			empty_sound_off.SetActive (true);
			PlayerPrefs.SetInt("Sound_mode",1);
		}
		// Repeats Update's best-distance check so that a best reached this frame is shown and
		// saved before time stops.
		if (current_dist > best_dist) {
			best_dist = current_dist;
			dist_best_text.text = "" + (int)best_dist + "m";
			if (Current_level == 0){
				PlayerPrefs.SetFloat("Best_highWay",best_dist);
			}
			if (Current_level == 1){
				PlayerPrefs.SetFloat("Best_dust",best_dist);
			}
			if (Current_level == 2){
				PlayerPrefs.SetFloat("Best_snowShow",best_dist);
			}
			if(Current_level == 3){
				PlayerPrefs.SetFloat("Best_mill",best_dist);
			}
			if(Current_level == 4){
				PlayerPrefs.SetFloat("Best_fact",best_dist);
			}
			if(Current_level == 5){
				PlayerPrefs.SetFloat("Best_hell",best_dist);
			}
			if(Current_level == 6){
				PlayerPrefs.SetFloat("Best_rail",best_dist);
			}
			if(Current_level == 7){
				PlayerPrefs.SetFloat("Best_in_hw",best_dist);
			}
		}
		// With timeScale at 0, Update still runs but deltaTime is 0, so time-based effects such as
		// the coin flash stop advancing.
		Time.timeScale = 0;
		bottom_pause.SetActive(false);
		bottom_resume.SetActive(true);
		bottom_restart.SetActive(true);
		bottom_restart_yes.SetActive(false);
		bottom_restart_no.SetActive(false);
		Icon_dist_best.SetActive (true);
		dist_best_text.enabled = true;
		bottom_exit.SetActive(true);
		bottom_exit_yes.SetActive(false);
		bottom_exit_no.SetActive(false);
		empty_paused.SetActive(true);
		empty_return.SetActive(false);
		empty_exit.SetActive(false);
		bottom_camera.SetActive(false);
		bottom_mobile_gui.SetActive(false);
		backGround.SetActive (true);
		// Pause colours: coins yellow, distance green. Resume and Start set both back to black.
		Coins_text.material.color = Color.yellow;
		dist_text.material.color = Color.green;
		Coins_text.text = "" + current_coins;
		dist_best_text.enabled = true;
		all_cash_text_.enabled = true;
		X_text.enabled = true;
		calc_text.enabled = false;
		Icon_coin.SetActive (true);
		Icon_dist.SetActive (true);
		Icon_dist_best.SetActive (true);
		all_cash_icons.SetActive (true);
		X_icon.SetActive (true);
		calc_icon.SetActive (false);
	}

	/// <summary>
	/// Leaves any pause-style screen. It applies the saved modes to music and car audio, plays the
	/// click, restarts time and restores the in-play HUD with only the coin and distance icons
	/// visible.
	/// </summary>
	public void Resume(){
		cur_pause = 0;
		if (music_mode == 0) {
			PlayerPrefs.SetInt ("Music_mode",0);
			music.mute = false;
			}

		if (music_mode == 1) {
			PlayerPrefs.SetInt ("Music_mode",1);
		}
		if (sound_mode == 0) {
			PlayerPrefs.SetInt("Sound_mode",0);
			// on_sound runs only when sound is enabled, which undoes the off_sound call Pause_mode
			// made.
			car.GetComponent<CarControllerV2>().on_sound();
		}
		if (sound_mode == 1) {
			PlayerPrefs.SetInt("Sound_mode",1);
			car.GetComponent<CarControllerV2>().off_sound();
		}
		bottom_music.SetActive(false);
		empty_music_on.SetActive (false);
		empty_music_off.SetActive (false);
		bottom_sound.SetActive (false);
		empty_sound_on.SetActive (false);
		empty_sound_off.SetActive (false);
		GetComponent<AudioSource> ().clip = bottom_clik;
		GetComponent<AudioSource> ().Play ();
		Global_sound.enabled = true;
		Time.timeScale = 1;
		bottom_pause.SetActive(true);
		bottom_resume.SetActive(false);
		bottom_restart.SetActive(false);
		bottom_restart_yes.SetActive(false);
		bottom_restart_no.SetActive(false);
		bottom_exit.SetActive(false);
		bottom_exit_yes.SetActive(false);
		bottom_exit_no.SetActive(false);
		empty_paused.SetActive(false);
		empty_return.SetActive(false);
		empty_exit.SetActive(false);
		bottom_camera.SetActive(true);
		bottom_mobile_gui.SetActive(true);
		backGround.SetActive (false);
		Coins_text.material.color = Color.black;
		dist_text.material.color = Color.black;
		Icon_dist_best.SetActive (false);
		dist_best_text.enabled = false;
		Coins_text.text = "" + current_coins;
		dist_best_text.enabled = false;
		all_cash_text_.enabled = false;
		X_text.enabled = false;
		calc_text.enabled = false;
		Icon_coin.SetActive (true);
		Icon_dist.SetActive (true);
		Icon_dist_best.SetActive (false);
		all_cash_icons.SetActive (false);
		X_icon.SetActive (false);
		calc_icon.SetActive (false);
	}
	/// <summary>
	/// End-of-level screen. It freezes time, shows the finish image with only the exit-yes button,
	/// saves the best distance and computes the winnings with the level bonus. The winnings are
	/// banked only when Exit_yes runs.
	/// </summary>
	public void Finish(){
		// Incremented here without being saved to "ADS", so a scene load discards it.
		ads_current = ads_current + 1;
		GetComponent<AudioSource> ().clip = Finish_audio;
		GetComponent<AudioSource> ().Play ();
		car.GetComponent<CarControllerV2>().off_sound();
		Time.timeScale = 0f;
		bottom_pause.SetActive(false);
		bottom_resume.SetActive(false);
		image_finish.SetActive(true);
		bottom_restart.SetActive(false);
		bottom_restart_yes.SetActive(false);
		bottom_restart_no.SetActive(false);
		empty_paused.SetActive(false);
		empty_return.SetActive(false);
		empty_exit.SetActive(false);
		bottom_exit.SetActive(false);
		bottom_exit_yes.SetActive(true);
		bottom_exit_no.SetActive(false);
		Icon_dist_best.SetActive (true);
		dist_best_text.enabled = true;
		bottom_camera.SetActive(false);
		bottom_mobile_gui.SetActive(false);
		backGround.SetActive (true);
		Coins_text.material.color = Color.yellow;
		dist_text.material.color = Color.green;
		if (Current_level == 0){
			PlayerPrefs.SetFloat("Best_highWay",best_dist);
			Cur_bonus = HighWay_bonus;
		}
		if (Current_level == 1){
			PlayerPrefs.SetFloat("Best_dust",best_dist);
			Cur_bonus = Turbine_bonus;
		}
		if (Current_level == 2){
			PlayerPrefs.SetFloat("Best_snowShow",best_dist);
			Cur_bonus = Roof_bonus;
		}
		if(Current_level == 3){
			PlayerPrefs.SetFloat("Best_mill",best_dist);
		}
		if(Current_level == 4){
			PlayerPrefs.SetFloat("Best_fact",best_dist);
		}
		if(Current_level == 5){
			PlayerPrefs.SetFloat("Best_hell",best_dist);
		}
		if(Current_level == 6){
			PlayerPrefs.SetFloat("Best_rail",best_dist);
		}
		if(Current_level == 7){
			PlayerPrefs.SetFloat("Best_in_hw",best_dist);
		}
		calc_text.enabled = true;
		calc_icon.SetActive (true);
		X_icon.SetActive (true);
		X_text.enabled = true;
		all_cash_icons.SetActive (true);
		all_cash_text_.enabled = true;
		// For example, 15 coins with Score_X 3 on level 0 with HighWay_bonus 100 gives 15 * 3 +
		// 100 = 145.
		all_win_coins = current_coins * Score_X + Cur_bonus;
		calc_text.text = "" + all_win_coins;
	}
	/// <summary>
	/// Increments and saves the ad counter, then shows the interstitial once the count is 2 or
	/// more.
	/// </summary>
	public void Ad(){
		ads_current = ads_current + 1;
		PlayerPrefs.SetInt ("ADS", ads_current);
		if (ads_current >= 2) {
			reklama.showInterstitialImmediately();
		}
	}

	/// <summary>
	/// Opens the restart panel. With Restart_out_fuel 1 it plays game over, stops the energy bar
	/// and offers yes/no; with both flags 0 it plays the click and offers yes/no.
	/// </summary>
	public void Restart(){
		music.audio.mute = true;
		if (Restart_out_fuel == 1) {
			GetComponent<AudioSource> ().clip = Game_over_audio;
			GetComponent<AudioSource> ().Play ();
			car.GetComponent<CarControllerV2> ().off_sound ();
			Bar.GetComponent<EnergyBar> ().enabled = false;
			image_out_fuel.SetActive (true);
			bottom_restart_yes.SetActive (true);
			bottom_restart_no.SetActive (true);
			// Counter trace: a stored 1 becomes 2 here and is saved. Ad then raises it to 3, saves
			// it and shows the interstitial, and the next Awake resets 3 to 0.
			ads_current = ads_current + 1;
			PlayerPrefs.SetInt ("ADS", ads_current);
			if (ads_current >= 2) {
				Ad();
			}
		}
		// If Restart_out_fuel is 0 and Finish_cur is non-zero, neither branch runs, so the panel
		// below appears without yes/no buttons.
		if ((Restart_out_fuel == 0) && (Finish_cur == 0)) {
			GetComponent<AudioSource> ().clip = bottom_clik;
			GetComponent<AudioSource> ().Play ();
			bottom_restart_yes.SetActive (true);
			bottom_restart_no.SetActive (true);
		}
		Time.timeScale = 0;
		bottom_pause.SetActive(false);
		bottom_resume.SetActive(false);
		bottom_restart.SetActive(false);
		empty_paused.SetActive(false);
		empty_return.SetActive(true);
		empty_exit.SetActive(false);
		bottom_exit.SetActive(false);
		bottom_exit_yes.SetActive(false);
		bottom_exit_no.SetActive(false);
		Icon_dist_best.SetActive (true);
		dist_best_text.enabled = true;
		bottom_camera.SetActive(false);
		bottom_mobile_gui.SetActive(false);
		backGround.SetActive (true);
		Coins_text.material.color = Color.yellow;
		dist_text.material.color = Color.green;
		if (Current_level == 0){
			PlayerPrefs.SetFloat("Best_highWay",best_dist);
		}
		if (Current_level == 1){
			PlayerPrefs.SetFloat("Best_dust",best_dist);
		}
		if (Current_level == 2){
			PlayerPrefs.SetFloat("Best_snowShow",best_dist);
		}
		if(Current_level == 3){
			PlayerPrefs.SetFloat("Best_mill",best_dist);
		}
		if(Current_level == 4){
			PlayerPrefs.SetFloat("Best_fact",best_dist);
		}
		if(Current_level == 5){
			PlayerPrefs.SetFloat("Best_hell",best_dist);
		}
		if(Current_level == 6){
			PlayerPrefs.SetFloat("Best_rail",best_dist);
		}
		if(Current_level == 7){
			PlayerPrefs.SetFloat("Best_in_hw",best_dist);
		}
		calc_text.enabled = true;
		calc_icon.SetActive (true);
		X_icon.SetActive (true);
		X_text.enabled = true;
		all_cash_icons.SetActive (true);
		all_cash_text_.enabled = true;
		// Winnings here carry no level bonus, unlike Finish.
		all_win_coins = current_coins * Score_X;
		calc_text.text = "" + all_win_coins;
	}

	/// <summary>
	/// Confirms the restart. It banks all_win_coins from the last Restart, Exit or Finish call,
	/// saves the audio modes and reloads the current scene.
	/// </summary>
	public void Rest_yes(){
		GetComponent<AudioSource> ().clip = bottom_clik;
		GetComponent<AudioSource> ().Play();
		image_out_fuel.SetActive (false);
		image_drop.SetActive (false);
		Time.timeScale = 1;
		bottom_pause.SetActive(false);
		bottom_resume.SetActive(false);
		bottom_sound.SetActive(false);
		bottom_music.SetActive(false);
		bottom_restart.SetActive(false);
		bottom_restart_yes.SetActive(false);
		bottom_restart_no.SetActive(false);
		empty_paused.SetActive(false);
		empty_return.SetActive(false);
		empty_exit.SetActive(false);
		bottom_exit.SetActive(false);
		bottom_exit_yes.SetActive(false);
		bottom_exit_no.SetActive(false);
		// LoadLevel returns normally, so the statements after it still run in this call, including
		// the coin banking.
		Application.LoadLevel(Application.loadedLevelName);
		bottom_mobile_gui.SetActive(false);
		bottom_camera.SetActive(false);
		backGround.SetActive (false);
		Icon_dist_best.SetActive (false);
		// Adds the pending winnings to the total and saves it. For example, 500 + 30 gives 530 in
		// "Coins_vsego".
		all_coins = all_coins + all_win_coins;
		PlayerPrefs.SetInt ("Coins_vsego", all_coins);

		dist_best_text.enabled = false;
		all_cash_text_.enabled = false;
		X_text.enabled = false;
		calc_text.enabled = false;
		Coins_text.enabled = false;
		dist_text.enabled = false;
		Bar.SetActive (false);
		Icon_coin.SetActive (false);
		Icon_dist.SetActive (false);
		Icon_dist_best.SetActive (false);
		all_cash_icons.SetActive (false);
		X_icon.SetActive (false);
		calc_icon.SetActive (false);
		PlayerPrefs.SetInt ("Music_mode", music_mode);
		PlayerPrefs.SetInt ("Sound_mode", sound_mode);
	}
	/// <summary>
	/// Declines the restart. For a player-requested restart it returns to the pause layout; after
	/// running out of fuel it banks the winnings and loads the menu.
	/// </summary>
	public void Rest_no(){
		GetComponent<AudioSource> ().clip = bottom_clik;
		GetComponent<AudioSource> ().Play();
		// This branch rebuilds the same layout that Pause_mode shows, with time kept at 0.
		if (Restart_out_fuel == 0) {
			Time.timeScale = 0;
			bottom_pause.SetActive (false);
			bottom_resume.SetActive (true);
			image_out_fuel.SetActive (false);
			bottom_restart.SetActive (true);
			bottom_restart_yes.SetActive (false);
			bottom_restart_no.SetActive (false);
			empty_paused.SetActive (true);
			empty_return.SetActive (false);
			empty_exit.SetActive (false);
			bottom_exit.SetActive (true);
			bottom_exit_yes.SetActive (false);
			bottom_exit_no.SetActive (false);
			bottom_mobile_gui.SetActive (false);
			bottom_camera.SetActive (false);
			backGround.SetActive (true);
			dist_best_text.enabled = true;
			all_cash_text_.enabled = true;
			X_text.enabled = true;
			calc_text.enabled = false;
			Icon_coin.SetActive (true);
			Icon_dist.SetActive (true);
			Icon_dist_best.SetActive (true);
			all_cash_icons.SetActive (true);
			X_icon.SetActive (true);
			calc_icon.SetActive (false);
		}
		if (Restart_out_fuel == 1) {
			image_out_fuel.SetActive (false);
			image_drop.SetActive (false);
			Time.timeScale = 0;
			bottom_pause.SetActive (false);
			bottom_resume.SetActive (false);
			Icon_dist_best.SetActive (false);
			bottom_restart.SetActive (false);
			bottom_restart_yes.SetActive (false);
			bottom_restart_no.SetActive (false);
			empty_paused.SetActive (false);
			empty_return.SetActive (false);
			empty_exit.SetActive (false);
			bottom_exit.SetActive (false);
			bottom_exit_yes.SetActive (false);
			bottom_exit_no.SetActive (false);
			bottom_mobile_gui.SetActive (false);
			bottom_camera.SetActive (false);
			backGround.SetActive (false);
			// BackMenu is set to 1 after the load request and is left for other code to read.
			// Time.timeScale stays 0 here and is reset by the next level's Awake.
			Application.LoadLevel ("Menu");
			PlayerPrefs.SetInt ("BackMenu", 1);
			// The winnings are recomputed here, so this path banks current_coins * Score_X even if
			// Restart did not run first.
			all_win_coins = current_coins * Score_X;
			calc_text.text = "" + all_win_coins;
			all_coins = all_coins + all_win_coins;
			PlayerPrefs.SetInt ("Coins_vsego", all_coins);

			dist_best_text.enabled = false;
			all_cash_text_.enabled = false;
			X_text.enabled = false;
			calc_text.enabled = false;
			Coins_text.enabled = false;
			dist_text.enabled = false;
			Bar.SetActive (false);
			Icon_coin.SetActive (false);
			Icon_dist.SetActive (false);
			Icon_dist_best.SetActive (false);
			all_cash_icons.SetActive (false);
			X_icon.SetActive (false);
			calc_icon.SetActive (false);
			PlayerPrefs.SetInt ("Music_mode", music_mode);
			PlayerPrefs.SetInt ("Sound_mode", sound_mode);
			bottom_music.SetActive(false);
			bottom_sound.SetActive(false);
		}
	}
	/// <summary>
	/// Opens the exit confirmation. It saves the best distance and computes the winnings, without
	/// the level bonus, so Exit_yes has a value to bank.
	/// </summary>
	public void Exit(){
		GetComponent<AudioSource> ().clip = bottom_clik;
		GetComponent<AudioSource> ().Play ();
		Time.timeScale = 0;
		bottom_pause.SetActive(false);
		bottom_resume.SetActive(false);
		bottom_mobile_gui.SetActive(false);
		bottom_restart.SetActive(false);
		bottom_restart_yes.SetActive(false);
		bottom_restart_no.SetActive(false);
		empty_paused.SetActive(false);
		empty_return.SetActive(false);
		empty_exit.SetActive(true);
		bottom_exit.SetActive(false);
		bottom_exit_yes.SetActive(true);
		bottom_exit_no.SetActive(true);
		bottom_camera.SetActive(false);
		if (Current_level == 0){
			PlayerPrefs.SetFloat("Best_highWay",best_dist);
		}
		if (Current_level == 1){
			PlayerPrefs.SetFloat("Best_dust",best_dist);
		}
		if (Current_level == 2){
			PlayerPrefs.SetFloat("Best_snowShow",best_dist);
		}
		if(Current_level == 3){
			PlayerPrefs.SetFloat("Best_mill",best_dist);
		}
		if(Current_level == 4){
			PlayerPrefs.SetFloat("Best_fact",best_dist);
		}
		if(Current_level == 5){
			PlayerPrefs.SetFloat("Best_hell",best_dist);
		}
		if(Current_level == 6){
			PlayerPrefs.SetFloat("Best_rail",best_dist);
		}
		if(Current_level == 7){
			PlayerPrefs.SetFloat("Best_in_hw",best_dist);
		}
		// For example, 8 coins with Score_X 5 gives 40.
		all_win_coins = current_coins * Score_X;
		calc_text.text = "" + all_win_coins;
		dist_best_text.enabled = true;
		all_cash_text_.enabled = true;
		X_text.enabled = true;
		calc_text.enabled = true;
		backGround.SetActive (true);
		Icon_coin.SetActive (true);
		Icon_dist.SetActive (true);
		Icon_dist_best.SetActive (true);
		all_cash_icons.SetActive (true);
		X_icon.SetActive (true);
		calc_icon.SetActive (true);
	}
	/// <summary>
	/// Confirms the exit. It hides the finish image, restores time, loads the menu, banks
	/// all_win_coins and saves the audio modes. After Finish, the amount banked includes the level
	/// bonus.
	/// </summary>
	public void Exit_yes(){
		ads_current = ads_current + 1;
		image_finish.SetActive(false);
		GetComponent<AudioSource> ().clip = bottom_clik;
		GetComponent<AudioSource> ().Play ();
		Time.timeScale = 1;
		bottom_pause.SetActive(false);
		bottom_resume.SetActive(false);
		bottom_mobile_gui.SetActive(false);
		bottom_restart.SetActive(false);
		bottom_restart_yes.SetActive(false);
		bottom_restart_no.SetActive(false);
		empty_paused.SetActive(false);
		empty_return.SetActive(false);
		empty_exit.SetActive(false);
		bottom_exit.SetActive(false);
		bottom_exit_yes.SetActive(false);
		bottom_exit_no.SetActive(false);
		Application.LoadLevel("Menu");
		PlayerPrefs.SetInt ("BackMenu", 1);
		backGround.SetActive (false);
		bottom_camera.SetActive(false);
		// all_win_coins is whatever the last Finish, Exit, Restart or jecpot_coins call computed;
		// it is 0 if none has run.
		all_coins = all_coins + all_win_coins;
		PlayerPrefs.SetInt ("Coins_vsego", all_coins);

		dist_best_text.enabled = false;
		all_cash_text_.enabled = false;
		X_text.enabled = false;
		calc_text.enabled = false;
		Coins_text.enabled = false;
		dist_text.enabled = false;
		Bar.SetActive (false);
		Icon_coin.SetActive (false);
		Icon_dist.SetActive (false);
		Icon_dist_best.SetActive (false);
		all_cash_icons.SetActive (false);
		X_icon.SetActive (false);
		calc_icon.SetActive (false);
		PlayerPrefs.SetInt ("Music_mode", music_mode);
		PlayerPrefs.SetInt ("Sound_mode", sound_mode);
		bottom_music.SetActive(false);
		bottom_sound.SetActive(false);
	}
	/// <summary>
	/// Cancels the exit and returns to the pause layout with time still stopped.
	/// </summary>
	public void Exit_no(){
		GetComponent<AudioSource> ().clip = bottom_clik;
		GetComponent<AudioSource> ().Play ();
		Time.timeScale = 0;
		bottom_pause.SetActive(false);
		bottom_resume.SetActive(true);
		empty_return.SetActive(false);
		empty_exit.SetActive(false);
		bottom_restart.SetActive(true);
		bottom_restart_yes.SetActive(false);
		bottom_restart_no.SetActive(false);
		empty_paused.SetActive(true);
		empty_return.SetActive(false);
		empty_exit.SetActive(false);
		bottom_exit.SetActive(true);
		bottom_exit_yes.SetActive(false);
		bottom_exit_no.SetActive(false);
		bottom_mobile_gui.SetActive(false);
		bottom_camera.SetActive(false);
		backGround.SetActive (true);
		bottom_camera.SetActive(false);
		dist_best_text.enabled = true;
		all_cash_text_.enabled = true;
		X_text.enabled = true;
		calc_text.enabled = false;
		Icon_coin.SetActive (true);
		Icon_dist.SetActive (true);
		Icon_dist_best.SetActive (true);
		all_cash_icons.SetActive (true);
		X_icon.SetActive (true);
		calc_icon.SetActive (false);
	}

	/// <summary>
	/// Called once per pickup. It adds nomenal_coins, starts the flash that Update times, and plays
	/// the coin sound.
	/// </summary>
	public void Add_coins(){
		current_coins = current_coins + nomenal_coins;
		Color_mode = 1;
		GetComponent<AudioSource>().clip = Coins_sfx;
		GetComponent<AudioSource>().Play();
		Coins_text.text = "" + current_coins;
	}
	/// <summary>
	/// Banks current_coins * Score_X into the saved total immediately and shows it in
	/// Coins_text_finish. all_win_coins keeps that value afterwards.
	/// </summary>
	public void jecpot_coins(){
		all_win_coins = current_coins * Score_X;
		Coins_text_finish.text = "" + all_win_coins;
		all_coins = all_coins + all_win_coins;
		PlayerPrefs.SetInt ("Coins_vsego", all_coins);
	}
}
