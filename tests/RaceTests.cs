/*
 * Checks the race scene, loaded as Race_1 or Race_2 from saved Car and Level. Tests press its
 * buttons, move the car and run frames, then read texts, mute flags, Time.timeScale and
 * PlayerPrefs. load_level gives every Car_ object the Player tag, an AudioSource and
 * CarControllerV2, and race.car is the one chosen. Winnings reach Coins_vsego through the
 * confirming buttons or the jackpot, not at Finish.
 */
using UnityEngine;
using Xunit;

public class RaceTests : Game {
	/// <summary>
	/// engine is the AudioSource load_level adds to the chosen car; race_sound sits on the object
	/// built for the script's sound field, in the current scene's list.
	/// </summary>
	static AudioSource engine { get { return race.car.GetComponent<AudioSource> (); } }
	static AudioSource race_sound { get { return GameObject.loaded_scene.Find (o => o.name == "sound").GetComponent<AudioSource> (); } }

	// Opens the race in the hot car (Score_X 2) with 1000 in cash.
	static void open_race (){
		PlayerPrefs.SetInt ("Car", 1);
		PlayerPrefs.SetInt ("Coins_vsego", 1000);
		Example.load_level (1);
	}

	[Fact]
	public void Starting_a_race_shows_the_saved_car_and_level_with_its_best_and_the_cash (){
		// Car 11 is the Type92 with Score_X 12; level 2 shows the Roof and hides the HighWay, both
		// hidden by load_level until the script picks one.
		PlayerPrefs.SetInt ("Car", 11);
		PlayerPrefs.SetInt ("Level", 2);
		PlayerPrefs.SetFloat ("Best_snowShow", 300);
		PlayerPrefs.SetInt ("Coins_vsego", 700);
		Example.load_level (1);
		Assert.True (race.Car_Type92.activeSelf);
		Assert.Same (race.Car_Type92, race.car);
		Assert.True (race.Roof.activeSelf);
		Assert.False (race.HighWay.activeSelf);
		Assert.Equal ("12", race.X_text.text);
		Assert.Equal ("300m", race.dist_best_text.text);
		Assert.Equal ("700", race.all_cash_text_.text);
	}

	[Theory]
	[InlineData (0, "Car_van", 1)]
	[InlineData (1, "Car_hot", 2)]
	[InlineData (2, "Car_sedan", 2)]
	[InlineData (3, "Car_truck", 3)]
	[InlineData (4, "Car_army_man", 3)]
	[InlineData (5, "Car_bas", 4)]
	[InlineData (6, "Car_hotRod", 4)]
	[InlineData (7, "Car_extra_man", 5)]
	[InlineData (8, "Car_R_SUV", 6)]
	[InlineData (9, "Car_ASV", 8)]
	[InlineData (10, "Car_X", 10)]
	[InlineData (11, "Car_Type92", 12)]
	public void Each_car_races_as_itself_with_its_coin_multiplier (int car, string name, int score_x){
		// Each saved car index maps to the object raced and its coin multiplier.
		PlayerPrefs.SetInt ("Car", car);
		Example.load_level (1);
		Assert.Equal (name, race.car.name);
		Assert.Equal (score_x, race.Score_X);
	}

	// Each level keeps its best distance under its own key
	[Theory]
	[InlineData (0, "Best_highWay")]
	[InlineData (1, "Best_dust")]
	[InlineData (2, "Best_snowShow")]
	[InlineData (3, "Best_mill")]
	[InlineData (4, "Best_fact")]
	[InlineData (5, "Best_hell")]
	[InlineData (6, "Best_rail")]
	[InlineData (7, "Best_in_hw")]
	public void Driving_past_the_best_distance_shows_and_saves_it_for_the_level (int level, string key){
		// Levels below 3 play in Race_1 and the rest in Race_2; drive:120 puts the car 120 metres
		// from the start point, beating the saved 50, so 120 is shown and saved under the level's
		// key.
		PlayerPrefs.SetInt ("Level", level);
		PlayerPrefs.SetFloat (key, 50);
		Example.load_level (level < 3 ? 1 : 2);
		Assert.Equal ("50m", race.dist_best_text.text);
		run ("drive:120");
		Assert.Equal ("120m", race.dist_text.text);
		Assert.Equal ("120m", race.dist_best_text.text);
		Assert.Equal (120f, PlayerPrefs.GetFloat (key));
	}

	[Fact]
	public void A_best_distance_not_beaten_stays (){
		PlayerPrefs.SetFloat ("Best_highWay", 200);
		Example.load_level (1);
		// Pausing after driving leaves the higher saved best of 200 in place.
		run ("drive:120", "Pause_mode");
		Assert.Equal ("120m", race.dist_text.text);
		Assert.Equal ("200m", race.dist_best_text.text);
		Assert.Equal (200f, PlayerPrefs.GetFloat ("Best_highWay"));
	}

	[Fact]
	public void The_coin_counter_flashes_after_a_pickup (){
		open_race ();
		// One frame after a pickup the counter is yellow at size 60; ten frames later it is back
		// to black at 50.
		run ("Add_coins", "frame:1");
		Assert.Equal (Color.yellow, race.Coins_text.material.color);
		Assert.Equal (60, race.Coins_text.fontSize);
		run ("frame:10");
		Assert.Equal (Color.black, race.Coins_text.material.color);
		Assert.Equal (50, race.Coins_text.fontSize);
	}

	[Fact]
	public void Collecting_coins_adds_their_value (){
		open_race ();
		// Each pickup adds nomenal_coins, so two at 10 show 20, and the scene's AudioSource gets
		// the coin clip.
		run ("nomenal_coins=10", "Add_coins", "Add_coins");
		Assert.Equal ("20", race.Coins_text.text);
		Assert.Same (race.Coins_sfx, race.GetComponent<AudioSource> ().clip);
	}

	[Fact]
	public void Pause_stops_time_and_shows_the_switches_and_resume_restarts_it (){
		open_race ();
		// Pause sets timeScale to 0, so later frames get a deltaTime of 0, and mutes music and
		// engine; Resume sets it to 1 and unmutes them.
		run ("Pause_mode");
		Assert.Equal (0f, Time.timeScale);
		Assert.True (race.empty_paused.activeSelf && race.bottom_sound.activeSelf && race.bottom_music.activeSelf);
		Assert.True (race.music.mute);
		Assert.True (engine.mute);
		run ("Resume");
		Assert.Equal (1f, Time.timeScale);
		Assert.True (race.bottom_pause.activeSelf);
		Assert.False (race.empty_paused.activeSelf || race.bottom_sound.activeSelf);
		Assert.False (race.music.mute);
		Assert.False (engine.mute);
	}

	[Fact]
	public void Sound_and_music_switches_toggle_save_and_mute (){
		open_race ();
		// Each sound switch press flips Sound_mode and the sound and engine mutes; the music
		// switch does the same with Music_mode.
		run ("Pause_mode", "sound_enable_disable");
		Assert.Equal (1, PlayerPrefs.GetInt ("Sound_mode"));
		Assert.True (race.empty_sound_off.activeSelf);
		Assert.True (race.sound.mute);
		Assert.True (engine.mute);
		run ("sound_enable_disable");
		Assert.Equal (0, PlayerPrefs.GetInt ("Sound_mode"));
		Assert.False (race.sound.mute);
		run ("music_enable_disable");
		Assert.Equal (1, PlayerPrefs.GetInt ("Music_mode"));
		Assert.True (race.empty_music_off.activeSelf);
		Assert.True (race.music.mute);
	}

	[Theory]
	[InlineData (0, false)]
	[InlineData (1, true)]
	public void The_saved_sound_mode_keeps_the_race_and_engine_sound_on_or_off (int sound_mode, bool muted){
		PlayerPrefs.SetInt ("Sound_mode", sound_mode);
		Example.load_level (1);
		// After forty Updates the race and engine mutes still follow the saved Sound_mode.
		run ("frame:40");
		Assert.Equal (muted, race_sound.mute);
		Assert.Equal (muted, engine.mute);
	}

	[Fact]
	public void Finishing_shows_the_coins_times_Score_X_plus_the_level_bonus_and_exit_yes_banks_them_once (){
		open_race ();
		// One coin at 10 times Score_X 2, plus the 100 bonus, gives 120. Finish only shows it,
		// stops time and mutes the engine; Exit_yes banks 1000 + 120 = 1120.
		run ("nomenal_coins=10", "HighWay_bonus=100", "Add_coins", "Finish");
		Assert.Equal ("120", race.calc_text.text);
		Assert.Equal (1000, PlayerPrefs.GetInt ("Coins_vsego"));
		Assert.Equal (0f, Time.timeScale);
		Assert.True (race.image_finish.activeSelf && race.bottom_exit_yes.activeSelf);
		Assert.True (engine.mute);
		run ("Exit_yes");
		Assert.Equal (1120, PlayerPrefs.GetInt ("Coins_vsego"));
	}

	[Fact]
	public void Finish_sound_plays_and_stops_the_engine (){
		open_race ();
		// The finish clip is set on the scene's AudioSource and played, and the engine is muted.
		run ("Finish_sound");
		Assert.Same (race.Finish_audio, race.GetComponent<AudioSource> ().clip);
		Assert.True (race.GetComponent<AudioSource> ().isPlaying);
		Assert.True (engine.mute);
	}

	[Fact]
	public void Restart_asks_and_yes_banks_the_winnings_and_reloads_the_race (){
		open_race ();
		// Without a bonus the restart total is 10 × 2 = 20; Rest_yes reloads Race_1 as a new
		// script, banks 1020 and starts the counter at 0.
		run ("nomenal_coins=10", "Add_coins", "Restart");
		Assert.True (race.bottom_restart_yes.activeSelf && race.bottom_restart_no.activeSelf);
		Assert.Equal ("20", race.calc_text.text);
		ManegerGame before = race;
		run ("Rest_yes");
		Assert.NotSame (before, race);
		Assert.Equal ("Race_1", Application.loadedLevelName);
		Assert.Equal (1020, PlayerPrefs.GetInt ("Coins_vsego"));
		Assert.Equal ("0", race.Coins_text.text);
	}

	[Fact]
	public void Restart_no_goes_back_to_the_pause_screen (){
		open_race ();
		// Rest_no after a plain restart returns to the pause screen without banking.
		run ("Pause_mode", "Restart", "Rest_no");
		Assert.True (race.empty_paused.activeSelf && race.bottom_resume.activeSelf && race.bottom_restart.activeSelf);
		Assert.False (race.bottom_restart_yes.activeSelf);
		Assert.Equal (1000, PlayerPrefs.GetInt ("Coins_vsego"));
	}

	[Fact]
	public void Out_of_fuel_restart_no_banks_the_winnings_and_goes_to_the_menu (){
		open_race ();
		// Restart_out_fuel=1 turns Restart into the out-of-fuel end, with the game-over clip and
		// the EnergyBar turned off. Rest_no then banks 1020 and loads the menu, which opens on the
		// saved hot car.
		run ("nomenal_coins=10", "Restart_out_fuel=1", "Add_coins", "Restart");
		Assert.True (race.image_out_fuel.activeSelf);
		Assert.Same (race.Game_over_audio, race.GetComponent<AudioSource> ().clip);
		Assert.False (race.Bar.GetComponent<EnergyBar> ().enabled);
		run ("Rest_no");
		Assert.Equal ("Menu", Application.loadedLevelName);
		Assert.Equal (1020, PlayerPrefs.GetInt ("Coins_vsego"));
		Assert.True (menu.Car_hot.activeSelf);
	}

	[Fact]
	public void Exit_asks_and_yes_banks_the_winnings_and_loads_the_menu (){
		open_race ();
		// Exit_yes banks 1000 + 20 and loads the menu, which shows the new cash in the garage.
		run ("nomenal_coins=10", "Add_coins", "Exit");
		Assert.True (race.empty_exit.activeSelf && race.bottom_exit_yes.activeSelf && race.bottom_exit_no.activeSelf);
		run ("Exit_yes");
		Assert.Equal ("Menu", Application.loadedLevelName);
		Assert.Equal (1020, PlayerPrefs.GetInt ("Coins_vsego"));
		Assert.Equal ("1020", menu.text_money.text);
		Assert.True (menu.bottom_chenge_car.activeSelf);
	}

	[Fact]
	public void Exit_no_goes_back_to_the_pause_screen (){
		open_race ();
		run ("Exit", "Exit_no");
		Assert.True (race.empty_paused.activeSelf && race.bottom_resume.activeSelf && race.bottom_exit.activeSelf);
		Assert.False (race.empty_exit.activeSelf || race.bottom_exit_yes.activeSelf);
		Assert.Equal ("Race_1", Application.loadedLevelName);
	}

	[Fact]
	public void An_ad_shows_every_second_count (){
		open_race ();
		// The first Ad saves ADS as 1 and shows nothing, and the second shows one; after a reload
		// ADS reads 1 again after one more call, and the new interstitial's count starts at 0.
		run ("Ad");
		Assert.Equal (1, PlayerPrefs.GetInt ("ADS"));
		Assert.Equal (0, race.reklama.shown);
		run ("Ad");
		Assert.Equal (1, race.reklama.shown);
		Example.load_level (1);
		run ("Ad");
		Assert.Equal (1, PlayerPrefs.GetInt ("ADS"));
		Assert.Equal (0, race.reklama.shown);
	}

	[Fact]
	public void Jackpot_banks_the_coins_times_Score_X_at_once (){
		open_race ();
		// The jackpot banks 10 × 2 = 20 at once and shows it on the finish counter.
		run ("nomenal_coins=10", "Add_coins", "jecpot_coins");
		Assert.Equal ("20", race.Coins_text_finish.text);
		Assert.Equal (1020, PlayerPrefs.GetInt ("Coins_vsego"));
	}

	[Fact]
	public void Game_over_sound_plays_and_stops_the_engine (){
		open_race ();
		run ("Game_over_sound");
		Assert.Same (race.Game_over_audio, race.GetComponent<AudioSource> ().clip);
		Assert.True (race.GetComponent<AudioSource> ().isPlaying);
		Assert.True (engine.mute);
	}
}
