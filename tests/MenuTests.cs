/*
 * Checks the menu scene, index 0, through Example as a run would. Each test saves PlayerPrefs
 * before load_level, whose Awake and Start read them. It then runs button, key and NAME=VALUE
 * steps and checks active objects, texts and saved values. The Game constructor deletes every
 * saved value first, so an unset key reads 0. Cars are numbered 0 to 11 and the menu's levels 0 to
 * 2.
 */
using UnityEngine;
using Xunit;

public class MenuTests : Game {
	[Fact]
	public void First_opening_shows_the_welcome_screen (){
		// With no BackMenu saved the welcome screen shows, and BackMenu is saved as 1 so the next
		// opening goes to the garage.
		Example.load_level (0);
		Assert.True (menu.welcom_background.activeSelf);
		Assert.False (menu.bottom_chenge_car.activeSelf);
		Assert.Equal ("0", menu.text_money.text);
		Assert.Equal (1, PlayerPrefs.GetInt ("BackMenu"));
	}

	[Fact]
	public void Opening_after_a_race_shows_the_garage_with_an_ad_and_the_saved_values (){
		// Car 3 is the truck, Sound_mode 1 shows the sound-off button, and opening the garage asks
		// for one ad.
		PlayerPrefs.SetInt ("BackMenu", 1);
		PlayerPrefs.SetInt ("Coins_vsego", 1500);
		PlayerPrefs.SetInt ("Car", 3);
		PlayerPrefs.SetInt ("Sound_mode", 1);
		Example.load_level (0);
		Assert.False (menu.welcom_background.activeSelf);
		Assert.True (menu.Car_truck.activeSelf);
		Assert.True (menu.bottom_chenge_car.activeSelf);
		Assert.True (menu.bottom_sound_off.activeSelf);
		Assert.Equal (1, menu.rekl.shown);
		Assert.Equal ("1500", menu.text_money.text);
	}

	/// <summary>
	/// Saved cash is clamped for display: -5 shows 0, and 1500000000 shows 999999999.
	/// </summary>
	[Theory]
	[InlineData (-5, "0")]
	[InlineData (1500000000, "999999999")]
	public void Opening_holds_the_cash_between_0_and_999999999 (int saved, string shown){
		PlayerPrefs.SetInt ("Coins_vsego", saved);
		Example.load_level (0);
		Assert.Equal (shown, menu.text_money.text);
	}

	[Fact]
	public void Keys_E_T_and_Q_set_the_cash_and_delete_the_saved_values (){
		// A key step holds its key for one frame through Input.key_held.
		Example.load_level (0);
		run ("key:E");
		Assert.Equal (999999999, PlayerPrefs.GetInt ("Coins_vsego"));
		run ("key:T");
		Assert.Equal (0, PlayerPrefs.GetInt ("Coins_vsego"));
		PlayerPrefs.SetInt ("Car", 4);
		// Q deletes the saved values, so Car and BackMenu read back as 0.
		run ("key:Q");
		Assert.Equal (0, PlayerPrefs.GetInt ("Car"));
		Assert.Equal (0, PlayerPrefs.GetInt ("BackMenu"));
	}

	[Fact]
	public void Key_R_forgets_the_purchases_for_this_visit_only (){
		PlayerPrefs.SetInt ("Car_hot_buy", 1);
		Example.load_level (0);
		// After R the hot car shows as unbought in this scene, while its saved flag stays 1.
		run ("Garazh", "key:R", "Next_car");
		Assert.True (menu.Car_hot_noBuy.activeSelf);
		Assert.True (menu.bottom_bay_car.activeSelf);
		Assert.Equal (1, PlayerPrefs.GetInt ("Car_hot_buy"));
	}

	[Fact]
	public void Garage_shows_the_chosen_car_with_its_buttons (){
		// Car 2 is the sedan.
		PlayerPrefs.SetInt ("Car", 2);
		Example.load_level (0);
		run ("Garazh");
		Assert.False (menu.welcom_background.activeSelf);
		Assert.True (menu.Car_sedan.activeSelf);
		Assert.False (menu.Car_van.activeSelf);
		Assert.True (menu.bottom_next_car.activeSelf && menu.bottom_prev_car.activeSelf && menu.bottom_chenge_car.activeSelf);
	}

	[Theory]
	[InlineData (0)]
	[InlineData (1)]
	public void Next_car_shows_a_bought_car_to_choose_and_one_not_bought_to_buy (int bought){
		// Next_car from 0 shows car 1 either bought, with choose, or unbought, with buy, never
		// both.
		PlayerPrefs.SetInt ("Car_hot_buy", bought);
		Example.load_level (0);
		run ("Garazh", "Next_car");
		Assert.Equal (bought == 1, menu.Car_hot.activeSelf);
		Assert.Equal (bought == 1, menu.bottom_chenge_car.activeSelf);
		Assert.Equal (bought == 0, menu.Car_hot_noBuy.activeSelf);
		Assert.Equal (bought == 0, menu.bottom_bay_car.activeSelf);
		Assert.False (menu.Car_van.activeSelf);
	}

	[Fact]
	public void Browsing_cars_wraps_at_both_ends_showing_one_car_at_a_time (){
		Example.load_level (0);
		// Prev_car from 0 wraps to 11 and Next_car from 11 wraps to 0; each move hides the car it
		// left.
		run ("Garazh", "Prev_car");
		Assert.Equal (11, menu.Car_nomber);
		Assert.True (menu.Car_Type92_noBuy.activeSelf);
		Assert.False (menu.Car_van.activeSelf);
		run ("Prev_car", "Next_car");
		Assert.True (menu.Car_Type92_noBuy.activeSelf);
		Assert.False (menu.Car_X_noBuy.activeSelf);
		run ("Next_car");
		Assert.Equal (0, menu.Car_nomber);
		Assert.True (menu.Car_van.activeSelf);
		Assert.False (menu.Car_Type92_noBuy.activeSelf);
	}

	[Fact]
	public void Buying_a_car_takes_its_price_and_saves_the_purchase (){
		PlayerPrefs.SetInt ("Coins_vsego", 1500);
		Example.load_level (0);
		// The price is an Inspector value; with 1500 against 500 the buy button asks for
		// confirmation.
		run ("Car_hot_coast=500", "Garazh", "Next_car", "bottom_buy_cars");
		Assert.True (menu.bottom_bay_car_ok.activeSelf && menu.bottom_bay_car_no.activeSelf);
		run ("ok_Bay_car");
		// 1500 - 500 = 1000 is shown and saved, and the bought car gets the choose button.
		Assert.Equal ("1000", menu.text_money.text);
		Assert.Equal (1000, PlayerPrefs.GetInt ("Coins_vsego"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Car_hot_buy"));
		Assert.True (menu.Car_hot.activeSelf);
		Assert.False (menu.Car_hot_noBuy.activeSelf);
		Assert.True (menu.bottom_chenge_car.activeSelf);
	}

	[Fact]
	public void Declining_a_car_goes_back_and_keeps_the_cash (){
		PlayerPrefs.SetInt ("Coins_vsego", 1500);
		Example.load_level (0);
		// Declining hides the confirmation and takes nothing.
		run ("Car_hot_coast=500", "Garazh", "Next_car", "bottom_buy_cars", "No_buy_cars");
		Assert.False (menu.bottom_bay_car_ok.activeSelf);
		Assert.True (menu.Car_hot_noBuy.activeSelf);
		Assert.True (menu.bottom_bay_car.activeSelf);
		Assert.Equal (1500, PlayerPrefs.GetInt ("Coins_vsego"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Car_hot_buy"));
	}

	[Fact]
	public void Too_little_cash_leaves_the_car_unbought_and_the_screen_as_it_was (){
		PlayerPrefs.SetInt ("Coins_vsego", 100);
		Example.load_level (0);
		// With 100 against 500 no confirmation appears, and pressing ok anyway changes nothing
		// saved.
		run ("Car_hot_coast=500", "Garazh", "Next_car", "bottom_buy_cars");
		Assert.False (menu.bottom_bay_car_ok.activeSelf);
		Assert.True (menu.bottom_bay_car.activeSelf);
		Assert.True (menu.Car_hot_noBuy.activeSelf);
		run ("ok_Bay_car");
		Assert.Equal (100, PlayerPrefs.GetInt ("Coins_vsego"));
		Assert.Equal (0, PlayerPrefs.GetInt ("Car_hot_buy"));
	}

	[Fact]
	public void Choosing_a_car_saves_it_and_opens_the_saved_level_with_its_best (){
		// Saved level 2 is bought, so choosing the car opens the level screen on it with its best,
		// 250 shown as 250m.
		PlayerPrefs.SetInt ("Car_hot_buy", 1);
		PlayerPrefs.SetInt ("Level", 2);
		PlayerPrefs.SetInt ("Level_snow_show_buy", 1);
		PlayerPrefs.SetFloat ("Best_snowShow", 250);
		Example.load_level (0);
		run ("Garazh", "Next_car", "Change_carss");
		Assert.Equal (1, PlayerPrefs.GetInt ("Car"));
		Assert.False (menu.Car_hot.activeSelf);
		Assert.True (menu.level_snow_show.activeSelf);
		Assert.True (menu.bottom_cheng_levels.activeSelf);
		Assert.Equal ("250m", menu.best_dist_text.text);
	}

	[Fact]
	public void A_saved_level_not_bought_falls_back_to_the_highway_and_starts_it (){
		Example.load_level (0);
		// The dust level left on screen is unbought; reopening the level screen shows the highway,
		// level 0, which starting then saves.
		run ("Garazh", "Change_carss", "Next_levelss", "Back_menu", "Change_carss");
		Assert.True (menu.level_high_way.activeSelf);
		Assert.False (menu.level_dust_noBuy.activeSelf);
		Assert.True (menu.bottom_cheng_levels.activeSelf);
		run ("Change_levelss");
		Assert.Equal (0, PlayerPrefs.GetInt ("Level"));
	}

	[Fact]
	public void Next_level_shows_its_best_and_buy_when_not_bought (){
		// An unbought level still shows its own best, here 70m, with buy instead of choose.
		PlayerPrefs.SetFloat ("Best_dust", 70);
		Example.load_level (0);
		run ("Garazh", "Change_carss", "Next_levelss");
		Assert.True (menu.level_dust_noBuy.activeSelf);
		Assert.False (menu.level_high_way.activeSelf);
		Assert.True (menu.bottom_bay_levels.activeSelf);
		Assert.False (menu.bottom_cheng_levels.activeSelf);
		Assert.Equal ("70m", menu.best_dist_text.text);
	}

	[Fact]
	public void Browsing_levels_wraps_at_both_ends (){
		Example.load_level (0);
		// Prev from 0 wraps to 2, the unbought snow show; Next from 2 wraps back to the highway.
		run ("Garazh", "Change_carss", "Prev_levelss");
		Assert.Equal (2, menu.Levels_nomber);
		Assert.True (menu.level_snow_show_noBuy.activeSelf);
		run ("Next_levelss");
		Assert.Equal (0, menu.Levels_nomber);
		Assert.True (menu.level_high_way.activeSelf);
		Assert.True (menu.bottom_cheng_levels.activeSelf);
	}

	[Fact]
	public void Buying_a_level_takes_its_price_and_saves_the_purchase (){
		PlayerPrefs.SetInt ("Coins_vsego", 1000);
		Example.load_level (0);
		run ("Levels_dust_coast=800", "Garazh", "Change_carss", "Next_levelss", "buy_level");
		Assert.True (menu.bottom_bay_levels_ok.activeSelf && menu.bottom_bay_levels_no.activeSelf);
		run ("ok_Bay_level");
		// 1000 - 800 = 200, shown and saved.
		Assert.Equal ("200", menu.text_money.text);
		Assert.Equal (200, PlayerPrefs.GetInt ("Coins_vsego"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Level_dust_buy"));
		Assert.True (menu.level_dust.activeSelf);
		Assert.True (menu.bottom_cheng_levels.activeSelf);
	}

	[Fact]
	public void Declining_a_level_or_too_little_cash_leaves_it_unbought (){
		PlayerPrefs.SetInt ("Coins_vsego", 1000);
		Example.load_level (0);
		// Level 2 costs 5000 against 1000 in cash, so buy_level shows no confirmation; level 1 is
		// then affordable but declined.
		run ("Levels_snow_show_coast=5000", "Levels_dust_coast=800", "Garazh", "Change_carss", "Prev_levelss", "buy_level");
		Assert.False (menu.bottom_bay_levels_ok.activeSelf);
		Assert.True (menu.bottom_bay_levels.activeSelf);
		run ("Prev_levelss", "buy_level", "No_buy_level");
		Assert.False (menu.bottom_bay_levels_ok.activeSelf);
		Assert.True (menu.level_dust_noBuy.activeSelf);
		Assert.True (menu.bottom_bay_levels.activeSelf);
		Assert.Equal (1000, PlayerPrefs.GetInt ("Coins_vsego"));
		// A sum of 0 means neither purchase flag was saved.
		Assert.Equal (0, PlayerPrefs.GetInt ("Level_dust_buy") + PlayerPrefs.GetInt ("Level_snow_show_buy"));
	}

	[Fact]
	public void Back_to_the_garage_shows_the_saved_car (){
		// Car 5 is the bus; Back_menu returns from the level screen to the garage on the saved
		// car.
		PlayerPrefs.SetInt ("Car", 5);
		Example.load_level (0);
		run ("Garazh", "Change_carss", "Back_menu");
		Assert.True (menu.Car_bas.activeSelf);
		Assert.True (menu.bottom_chenge_car.activeSelf);
		Assert.False (menu.bottom_cheng_levels.activeSelf);
		Assert.False (menu.level_high_way.activeSelf);
	}

	[Theory]
	[InlineData (0, "Race_1")]
	[InlineData (3, "Race_2")]
	public void Starting_a_race_saves_the_car_and_level_and_loads_its_scene (int level, string scene){
		// Levels 0 to 2 play in Race_1 and level 3 in Race_2; the button only asks Application for
		// the scene, and run_step loads it.
		PlayerPrefs.SetInt ("Level", level);
		Example.load_level (0);
		run ("Garazh", "Next_car", "Change_levelss");
		Assert.Equal (scene, Application.loadedLevelName);
		Assert.IsType<ManegerGame> (Example.script);
		Assert.Equal (level, PlayerPrefs.GetInt ("Level"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Car"));
	}

	[Fact]
	public void Sound_switch_toggles_and_saves_the_sound_mode (){
		Example.load_level (0);
		// Each press flips Sound_mode between 0 and 1, setting the scene's AudioSource volume to 0
		// or back to 1.
		run ("bot_sound");
		Assert.Equal (1, PlayerPrefs.GetInt ("Sound_mode"));
		Assert.Equal (0f, menu.GetComponent<AudioSource> ().volume);
		Assert.True (menu.bottom_sound_off.activeSelf);
		run ("bot_sound");
		Assert.Equal (0, PlayerPrefs.GetInt ("Sound_mode"));
		Assert.Equal (1f, menu.GetComponent<AudioSource> ().volume);
		Assert.True (menu.bottom_sound_on.activeSelf);
	}

	[Fact]
	public void Quit_asks_the_game_to_end (){
		Example.load_level (0);
		// quit_asked is static, and neither load_level nor the Game constructor resets it, so it
		// is cleared first.
		Application.quit_asked = false;
		run ("exit");
		Assert.True (Application.quit_asked);
	}
}
