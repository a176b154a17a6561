/*
 * Runs a main-menu scene with three screens on one component: a welcome screen, a car garage and a
 * level picker. Each screen is drawn by switching GameObjects and UI elements on and off. The coin
 * balance, car and level ownership, sound mode and last chosen car and level are kept in
 * PlayerPrefs; Awake and Start copy them into public fields, and the purchase handlers write them
 * back. Button handlers move a car index or a level index, run a two-step buy with confirm and
 * cancel, and redraw the whole set of objects each time. Change_carss saves the car and switches
 * to levels, and Change_levelss saves both indices and loads a gameplay scene by build index.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Buttons, models, clips and prices are all public fields, so the scene can wire them in. Each
/// public handler redraws a whole screen by setting the visibility of every object it touches,
/// rather than changing a single element.
/// </summary>
public class Menu : MonoBehaviour {

/// <summary>
/// Cached by Awake; Start and bot_sound set its volume to 1 or 0. The handlers that play clips call
/// GetComponent&lt;AudioSource&gt;() again and get this same component, so a volume of 0 silences
/// their clips as well.
/// </summary>
private AudioSource sound;

/// <summary>
/// Exit button. Screens that open a confirmation pair, the welcome screen and the level screen hide
/// it; Garazh, Back_menu, No_buy_cars and a completed car purchase show it again.
/// </summary>
public GameObject bottom_exit; 
/// <summary>
/// Loading label that Change_levelss shows right before it hands over to a gameplay scene.
/// </summary>
public GameObject load_text; 
/// <summary>
/// Confirms the shown car and moves on to the level screen. Car navigation shows it for the van and
/// for owned cars, and swaps it for bottom_bay_car when a locked car is shown.
/// </summary>
public GameObject bottom_chenge_car;
/// <summary>
/// Car arrows. Most garage redraws show both; No_buy_cars hides prev at index 0 and next at index
/// 11, while Next_car and Prev_car wrap around at those ends.
/// </summary>
public GameObject bottom_next_car;  
public GameObject bottom_prev_car;  
/// <summary>
/// Buy button for the locked car on display. Every car-navigation branch that checks ownership
/// keeps it and bottom_chenge_car in opposite states.
/// </summary>
public GameObject bottom_bay_car; 
/// <summary>
/// Confirm half of the car purchase pair. bottom_buy_cars shows both halves only when Cash covers
/// the price; ok_Bay_car and No_buy_cars hide them.
/// </summary>
public GameObject bottom_bay_car_ok; 
public GameObject bottom_bay_car_no; 
/// <summary>
/// Returns from the level screen to the garage. Change_carss, ok_Bay_level after payment and
/// No_buy_level show it; buy_level hides it while a level purchase is pending.
/// </summary>
public GameObject bottom_back_menu; 
/// <summary>
/// Starts the selected level. Level navigation shows it for the highway and for owned levels and
/// hides it for locked ones, the same way bottom_chenge_car works for cars.
/// </summary>
public GameObject bottom_cheng_levels;
/// <summary>
/// Level arrows, shown on the level screen and hidden while a level purchase is waiting for
/// confirmation.
/// </summary>
public GameObject bottom_next_levels; 
public GameObject bottom_prev_levels; 
/// <summary>
/// Buy button for a locked level, shown in place of bottom_cheng_levels.
/// </summary>
public GameObject bottom_bay_levels;
/// <summary>
/// Confirm and cancel pair for a level purchase, opened by buy_level and closed by ok_Bay_level or
/// No_buy_level.
/// </summary>
public GameObject bottom_bay_levels_ok;
public GameObject bottom_bay_levels_no;

// CARS
public GameObject Car_hot;
/// <summary>
/// Car models, one for each value of Car_nomber. The van, index 0, has no locked look, ownership
/// flag or price, so every branch that shows it treats it as available.
/// </summary>
public GameObject Car_van;
public GameObject Car_truck;
public GameObject Car_army_man;
public GameObject Car_sedan;
public GameObject Car_bas;
public GameObject Car_hotRod;
public GameObject Car_extra_man;
public GameObject Car_R_SUV;
/// <summary>
/// Field order differs from index order here: Car_ASV is index 9 and Car_X is index 10 in every
/// navigation and purchase branch.
/// </summary>
public GameObject Car_X;
public GameObject Car_ASV;
public GameObject Car_Type92;

/// <summary>
/// Locked looks, one per buyable car. A branch shows one of these instead of the model while that
/// car's flag is 0, and also during that car's purchase confirmation.
/// </summary>
public GameObject Car_hot_noBuy;
public GameObject Car_truck_noBuy;
public GameObject Car_army_man_noBuy;
public GameObject Car_sedan_noBuy;

public GameObject Car_bas_noBuy;
public GameObject Car_hotRod_noBuy;
public GameObject Car_extra_man_noBuy;
public GameObject Car_R_SUV_noBuy;
public GameObject Car_X_noBuy;
public GameObject Car_ASV_noBuy;
public GameObject Car_Type92_noBuy;

/// <summary>
/// Index of the car on display: 0 van, 1 hot, 2 sedan, 3 truck, 4 army_man, 5 bas, 6 hotRod, 7
/// extra_man, 8 R_SUV, 9 ASV, 10 X, 11 Type92. Next_car and Prev_car wrap it within 0 to 11;
/// Change_carss and Change_levelss save it under "Car".
/// </summary>
public int Car_nomber; 
public int Car_van_ok;
/// <summary>
/// Ownership flags use 1 for owned and 0 for locked. Start loads them from "_buy" keys, and
/// ok_Bay_car writes 1 both here and to the key. A stored value other than 0 or 1 matches neither
/// navigation branch, so that car's model and locked look keep whatever state they had.
/// </summary>
public int Car_hot_ok;
/// <summary>
/// Nothing in this class assigns the prices. Purchases test Cash &gt;= price, so an exact balance
/// can buy: Cash 800 against a price of 800 leaves 0. A price of 0 lets the car be bought with any
/// balance, including 0.
/// </summary>
public int Car_hot_coast;
public int Car_truck_ok; 
public int Car_truck_coast;
public int Car_army_man_ok;
public int Car_army_man_coast;
public int Car_sedan_ok;
public int Car_sedan_coast;
public int Car_bas_ok;
public int Car_bas_coast;
/// <summary>
/// The hotRod flag is stored under "Car_Car_hotRod_buy". Cars 6 to 11 all use this doubled prefix
/// in both Start and ok_Bay_car, so a change to one of these keys has to be made in both places.
/// </summary>
public int Car_hotRod_ok;
public int Car_hotRod_coast;
public int Car_extra_man_ok;
public int Car_extra_man_coast;
public int Car_R_SUV_ok;
public int Car_R_SUV_coast;
public int Car_ASV_ok;
public int Car_ASV_coast;
public int Car_X_ok;
public int Car_X_coast;
public int Car_Type92_ok;
public int Car_Type92_coast;

/// <summary>
/// Level scenery for the level screen. Only the highway, dust and snow_show levels have objects
/// here, and only dust and snow_show have locked looks.
/// </summary>
public GameObject level_high_way; 
public GameObject level_dust; 
public GameObject level_dust_noBuy; 
public GameObject level_snow_show; 
public GameObject level_snow_show_noBuy; 

/// <summary>
/// Index of the level on display: 0 highway, 1 dust, 2 snow_show. The arrows cycle only through 0
/// to 2, Change_carss reads best distances for 0 to 7, and Change_levelss loads scenes for 0 to 5.
/// </summary>
public int Levels_nomber;
/// <summary>
/// Raw "Level" value read in Awake; Levels_nomber starts from it.
/// </summary>
public int Cur_level;
public int Levels_high_way_ok;
/// <summary>
/// Dust ownership, 1 owned and 0 locked, loaded in Start from "Level_dust_buy" and set to 1 by
/// ok_Bay_level; snow_show works the same way under "Level_snow_show_buy".
/// </summary>
public int Levels_dust_ok;
/// <summary>
/// Level prices, compared with Cash &gt;= price in both buy_level and ok_Bay_level.
/// </summary>
public int Levels_dust_coast;
public int Levels_snow_show_ok;
public int Levels_snow_show_coast;
/// <summary>
/// Flags for levels 3 to 7 are loaded in Start from the short keys "Level_mill_buy",
/// "Level_fact_buy", "Level_hell_buy", "Level_rail_buy" and "Level_in_hw_buy".
/// </summary>
public int level_millitary_ok;
public int level_millitary_coast;
public int level_factory_ok;
public int level_factory_coast;
public int level_road_toHell_ok;
public int level_road_toHell_coast;
public int level_railway_ok;
public int level_railway_coast;
public int level_inversely_hw_ok;
public int level_inversely_hw_coast;

/// <summary>
/// Shows the stored best distance of the displayed level in whole metres, for example "1234m".
/// </summary>
public Text best_dist_text;
/// <summary>
/// Coin icon; Change_levelss hides it together with text_money before loading a scene.
/// </summary>
public GameObject icons_money;
/// <summary>
/// Coin balance label; Start, ok_Bay_car and ok_Bay_level rewrite it from Cash.
/// </summary>
public Text text_money;
/// <summary>
/// Coin balance, stored as "Coins_vsego". Start and Update clamp it to the range 0 to 999999999.
/// </summary>
public int Cash;
/// <summary>
/// Price icon and label. Welcom_screen, Garazh, Back_menu and the van branches of car navigation
/// hide them.
/// </summary>
public GameObject icons_money_price;
public Text text_money_price;
/// <summary>
/// Screen flag. Its stored copy "BackMenu" decides in Start whether the menu opens on the garage
/// (1) or on the welcome screen (0).
/// </summary>
public int BackMenu;
/// <summary>
/// Raw "Car" value read in Awake; Car_nomber starts from it.
/// </summary>
public int Cur_car;

/// <summary>
/// Clips: Swipe on every car or level arrow, Yes when a purchase confirmation opens, Buy when it
/// completes, No on cancel, chenge when entering the level screen or starting a level, and back in
/// Back_menu.
/// </summary>
public AudioClip Swipe_audio;
public AudioClip Yes_audio;
public AudioClip No_audio;
public AudioClip Buy_audio;
public AudioClip chenge_audio;
public AudioClip back_audio;

/// <summary>
/// Sound toggle buttons. The on button goes with mode 0 and the off button with mode 1;
/// Change_levelss hides both.
/// </summary>
public GameObject bottom_sound_on; 
public GameObject bottom_sound_off;
/// <summary>
/// Mode that bot_sound toggles, 0 for sound on and 1 for muted. Start seeds it from sound_mode.
/// </summary>
public int current_sound;

/// <summary>
/// Welcome background and text. Welcom_screen is the only handler in this class that turns them on,
/// and almost every other handler turns them off.
/// </summary>
public GameObject welcom_background; 
public Text    Welcome_text;

/// <summary>
/// Best distance of the shown level, read with PlayerPrefs.GetFloat from a "Best_" key. A level
/// that has never been played reads 0 and shows "0m".
/// </summary>
public float best_dist;
/// <summary>
/// Saved sound setting from "Sound_mode", read in Awake and applied in Start.
/// </summary>
public int sound_mode;
/// <summary>
/// Start calls showInterstitialImmediately on this object when the menu reopens on the garage.
/// </summary>
public AdmobVNTIS_Interstitial rekl;


// Use this for initialization
void Awake () {

	// Sounds settings
		sound_mode = PlayerPrefs.GetInt("Sound_mode");
		
		// Cars settings
		Cur_car = PlayerPrefs.GetInt("Car");
		// The working index starts at the saved car so the garage reopens on it. GetInt returns 0
		// for a missing key, so a first launch selects the van.
		Car_nomber = Cur_car;
		
		// Levels settings
		Cur_level = PlayerPrefs.GetInt("Level");
		// Same for the level index: a missing "Level" key gives 0, the highway.
		Levels_nomber = Cur_level;
		
		// Fetched here because Start, which runs after Awake, sets this component's volume
		// straight away.
		sound = GetComponent<AudioSource>();
	
	
	}
	
	// Use this for initialization
	
	
	
	
	void Start () {
	
	
	
	
		// Seeds the toggle so the first bot_sound press moves away from the saved mode.
		current_sound = sound_mode;
		// Mode 0 plays at full volume and shows the on button.
		if (sound_mode == 0){
								sound.volume = 1.0f;
		                        bottom_sound_off.SetActive(false); 
	                            bottom_sound_on.SetActive(true); 
		                     }
		// Mode 1 mutes. Any other stored value matches neither branch, so volume and buttons stay
		// as they are in the scene.
		if (sound_mode == 1){
								sound.volume = 0.0f;
		                        bottom_sound_off.SetActive(true); 
	                            bottom_sound_on.SetActive(false); 
		                    }
		
		// The stored flag picks the opening screen. A missing key reads 0, so a first launch shows
		// the welcome screen and stores 1; the next Start then opens the garage with an
		// interstitial and stores 0.
		BackMenu = PlayerPrefs.GetInt("BackMenu");
		// Garazh sets the field BackMenu to 1, so the welcome check below cannot also run in the
		// same Start.
		if (BackMenu == 1){
		                   // The interstitial is requested before the garage is drawn.
		                   rekl.showInterstitialImmediately();
		                   Garazh();
						   // Storing 0 means the following Start opens the welcome screen, unless
						   // something stores 1 in between.
						   PlayerPrefs.SetInt("BackMenu", 0);
		                  }
		// Welcom_screen also sets the field to 1, and storing 1 here means the next Start opens
		// the garage.
		if (BackMenu == 0){
		                   Welcom_screen();
						   PlayerPrefs.SetInt("BackMenu", 1);
						   }
		
		// Cars settings
		Car_hot_ok = PlayerPrefs.GetInt("Car_hot_buy");
		// Ownership flags are loaded after the first screen is drawn. Neither Garazh nor
		// Welcom_screen reads them, so this order does not change what those screens show.
		Debug.Log("Hot_car:  " + Car_hot_ok);
		
		Car_sedan_ok = PlayerPrefs.GetInt("Car_sedan_buy");
		Debug.Log("Car_sedan_ok:  " + Car_sedan_ok);
		
		Car_truck_ok = PlayerPrefs.GetInt("Car_truck_buy");
		Debug.Log("Truck_car:  " + Car_truck_ok);
		
		Car_army_man_ok = PlayerPrefs.GetInt("Car_army_man_buy");
		Debug.Log("Car_army_man_ok:  " + Car_army_man_ok);
		
		Car_bas_ok = PlayerPrefs.GetInt("Car_bas_buy");
		Debug.Log("Car_bas_ok:  " + Car_bas_ok);
		
		// From car 6 on, the keys have the doubled "Car_Car_" prefix, matching what ok_Bay_car
		// writes.
		Car_hotRod_ok = PlayerPrefs.GetInt("Car_Car_hotRod_buy");
		Debug.Log("Car_hotRod_ok:  " + Car_hotRod_ok);
		
		Car_extra_man_ok = PlayerPrefs.GetInt("Car_Car_extra_man_buy");
		Debug.Log("Car_extra_man_ok:  " + Car_extra_man_ok);
		
		Car_R_SUV_ok = PlayerPrefs.GetInt("Car_Car_R_SUV_buy");
		Debug.Log("Car_R_SUV_ok:  " + Car_R_SUV_ok);
		
		Car_ASV_ok = PlayerPrefs.GetInt("Car_Car_ASV_buy");
		Debug.Log("Car_ASV_ok:  " + Car_ASV_ok);
		
		Car_X_ok = PlayerPrefs.GetInt("Car_Car_X_buy");
		Debug.Log("Car_X_ok:  " + Car_X_ok);
		
		Car_Type92_ok = PlayerPrefs.GetInt("Car_Car_Type92_buy");
		Debug.Log("Car_Type92_ok:  " + Car_Type92_ok);
		
		// Levels settings
		Levels_dust_ok = PlayerPrefs.GetInt("Level_dust_buy");
		// The dust and snow_show flags drive level navigation and the level purchase handlers.
		Debug.Log("Levels_dust:  " + Levels_dust_ok);
		
		Levels_snow_show_ok = PlayerPrefs.GetInt("Level_snow_show_buy");
		Debug.Log("Levels_snow_show:  " + Levels_snow_show_ok);
		
		// The level flags from here on use short keys.
		level_millitary_ok = PlayerPrefs.GetInt("Level_mill_buy");
		Debug.Log("level_millitary:  " + level_millitary_ok);
		
		level_factory_ok = PlayerPrefs.GetInt("Level_fact_buy");
		Debug.Log("level_factory:  " + level_factory_ok);
		
		level_road_toHell_ok = PlayerPrefs.GetInt("Level_hell_buy");
		Debug.Log("level_road_toHell:  " + level_road_toHell_ok);
		
		level_railway_ok = PlayerPrefs.GetInt("Level_rail_buy");
		Debug.Log("level_railway:  " + level_railway_ok);
		
		level_inversely_hw_ok = PlayerPrefs.GetInt("Level_in_hw_buy");
		Debug.Log("level_inversely_hw:  " + level_inversely_hw_ok);
		
	
	
		// MONEY CONFIG CONNECT
		Cash=PlayerPrefs.GetInt("Coins_vsego");
		// A missing key reads 0, so a first launch starts with no coins.
		Debug.Log("Cash:  " + Cash);
		
		// Clamps a negative stored balance to 0 and caps it at 999999999, so the label and the
		// price checks see a value in that range.
		if (Cash <= 0)
		{
			Cash = 0;
		}
		
		if (Cash >= 999999999)
		{
			Cash =999999999;
		}
	
		// The label shows the clamped balance as a plain number.
		text_money.text = "" + Cash;
		
		
		
		}
	
	
	/// <summary>
	/// Runs every frame: it applies the Cash clamp again and reacts to the held keys Q, R, E and T,
	/// which reset or overwrite stored state.
	/// </summary>
	void Update ()
	
	{
		
		// Holding Q deletes every PlayerPrefs key: coins, ownership, sound, best distances, and
		// the saved car and level. Fields that are already loaded keep their values until they are
		// read again.
		if (Input.GetKey(KeyCode.Q))
		{
		
		PlayerPrefs.DeleteAll();
		
		}
		
		
		// The clamp changes only the field; text_money is rewritten by Start and by the purchase
		// handlers.
		if (Cash <= 0)
		{
			Cash = 0;
		}
		
		if (Cash >= 999999999)
		{
			Cash =999999999;
		}
		
		 // Holding R relocks every buyable car and level in memory only. The "_buy" keys are
		 // untouched, so the next Start restores ownership from them.
		 if(Input.GetKey(KeyCode.R))
		 {
			Car_hot_ok = 0;
			Car_truck_ok = 0;
			Car_army_man_ok = 0;
			Car_sedan_ok = 0;
			Car_bas_ok = 0;
			Car_hotRod_ok = 0;
			Car_extra_man_ok = 0;
			Car_R_SUV_ok = 0;
			Car_ASV_ok = 0;
			Car_X_ok = 0;
			Car_Type92_ok = 0;
			
			Levels_dust_ok = 0;
			Levels_snow_show_ok = 0;
			level_millitary_ok = 0;
			level_factory_ok = 0;
			level_road_toHell_ok = 0;
			level_railway_ok = 0;
			level_inversely_hw_ok = 0;
			
		 }
		 
		 // GetKey is true on every frame the key is held, so this stores the maximum balance on
		 // each of those frames. The label is not refreshed here.
		 if(Input.GetKey(KeyCode.E))
		 {
			Cash = 999999999;
			PlayerPrefs.SetInt("Coins_vsego", Cash);
		 }
		 
		 // Same pattern, storing a zero balance.
		 if(Input.GetKey(KeyCode.T))
		 {
			Cash = 0;
			PlayerPrefs.SetInt("Coins_vsego", Cash);
		 }
	
	
	}
	
	/// <summary>
	/// Deactivates all 12 car models and all 11 locked looks. Callers then turn on the one they
	/// want, so nothing from the previous selection stays visible.
	/// </summary>
	public void hide_all_cars()
	{
		                       Car_van.SetActive(false); 
							   Car_hot.SetActive(false); 
							   Car_sedan.SetActive(false); 
							   Car_truck.SetActive(false); 
							   Car_army_man.SetActive(false);
							   Car_bas.SetActive(false);
							   Car_hotRod.SetActive(false);
							   Car_extra_man.SetActive(false);
							   Car_R_SUV.SetActive(false);
							   Car_ASV.SetActive(false);
							   Car_X.SetActive(false);
							   Car_Type92.SetActive(false);
							   
							   Car_hot_noBuy.SetActive(false);
							   Car_sedan_noBuy.SetActive(false);
							   Car_army_man_noBuy.SetActive(false);
							   Car_truck_noBuy.SetActive(false);
							   Car_bas_noBuy.SetActive(false);
							   Car_hotRod_noBuy.SetActive(false);
							   Car_extra_man_noBuy.SetActive(false);
							   Car_R_SUV_noBuy.SetActive(false);
							   Car_X_noBuy.SetActive(false);
							   Car_ASV_noBuy.SetActive(false);
							   Car_Type92_noBuy.SetActive(false);
	}
	
	/// <summary>
	/// Deactivates the five level objects that exist here: the highway, and the dust and snow_show
	/// models with their locked looks.
	/// </summary>
	public void hide_all_levels()
	{
		                      level_high_way.SetActive(false);
		                      level_dust.SetActive(false);
							  level_dust_noBuy.SetActive(false);
						      level_snow_show.SetActive(false);
						      level_snow_show_noBuy.SetActive(false);	
	}
	
	
	/// <summary>
	/// Shows the welcome background and text and hides every car, level, navigation and purchase
	/// control. The sound buttons and coin display are left as they were.
	/// </summary>
	public void Welcom_screen()
	{
		// This is the only place in the class where the welcome elements are turned on.
		welcom_background.SetActive(true);
		Welcome_text.enabled = true;
		
		// Marks the menu as past the welcome screen in memory; Start stores the matching flag
		// itself.
		BackMenu = 1;
		hide_all_cars();
		hide_all_levels();
		// Exit and all navigation go off, since the welcome screen offers none of them.
		bottom_exit.SetActive(false);
	    bottom_next_car.SetActive(false);  
	    bottom_prev_car.SetActive(false);  
		bottom_chenge_car.SetActive(false); 
	    bottom_bay_car.SetActive(false); 
	    bottom_bay_car_ok.SetActive(false); 
	    bottom_bay_car_no.SetActive(false); 
	    bottom_back_menu.SetActive(false); 
		bottom_cheng_levels.SetActive(false);
	    bottom_next_levels.SetActive(false); 
		bottom_prev_levels.SetActive(false); 
	    bottom_bay_levels.SetActive(false);
		best_dist_text.enabled = false;
		
		icons_money_price.SetActive(false);
		text_money_price.enabled = false;
	
	}
	
	
	
	
	/// <summary>
	/// Opens the garage on the current Car_nomber. It hides the welcome elements, shows the arrows,
	/// exit and change buttons, turns on that car's model, and hides all locked looks and level
	/// controls.
	/// </summary>
	public void Garazh()
	{
		// Leaving the welcome screen.
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		BackMenu = 1;
		// Storing 0 makes the next Start open the welcome screen, unless another handler stores 1
		// first.
		PlayerPrefs.SetInt("BackMenu", 0);
		
		// All three checks show both arrows, so any index from 0 upward gets them; a negative
		// index matches none of them.
		if(Car_nomber == 0)   {
							   bottom_next_car.SetActive(true);  
						       bottom_prev_car.SetActive(true); 
							  }  
							  
		if(Car_nomber >= 1)  {
							   bottom_next_car.SetActive(true);  
						       bottom_prev_car.SetActive(true); 
							  }  
							  
		if(Car_nomber >= 11)  {
							   bottom_next_car.SetActive(true);  
						       bottom_prev_car.SetActive(true); 
							  }
		
		
		// Shows the model for the index without checking ownership; when Start calls this, the
		// flags have not been loaded yet. Models for other indices are not turned off here.
		if(Car_nomber == 0)   
		                    {
							   Car_van.SetActive(true); 
							 }  
		
		if(Car_nomber == 1)   
		                    {
							   Car_hot.SetActive(true); 
							 }  
		
		if(Car_nomber == 2)   
		                    {
							   Car_sedan.SetActive(true); 
							 }  
		
		if(Car_nomber == 3)   
		                    {
							   Car_truck.SetActive(true); 
							 }  

		if(Car_nomber == 4)   
		                    {
							   Car_army_man.SetActive(true); 
							 }

		if(Car_nomber == 5)   
		                    {
							   Car_bas.SetActive(true); 
							 }
							 
		if(Car_nomber == 6)   
		                    {
							   Car_hotRod.SetActive(true); 
							 }
							 
		if(Car_nomber == 7)   
		                    {
							   Car_extra_man.SetActive(true); 
							 }
							 
		if(Car_nomber == 8)   
		                    {
							   Car_R_SUV.SetActive(true); 
							 }
							 
		if(Car_nomber == 9)   
		                    {
							   Car_ASV.SetActive(true); 
							 }
							 
		if(Car_nomber == 10)   
		                    {
							   Car_X.SetActive(true); 
							 }
		
		if(Car_nomber == 11)   
		                    {
							   Car_Type92.SetActive(true); 
							 }
		
		
		
		// All locked looks are hidden, so even a locked car appears as its plain model on this
		// screen.
		Car_hot_noBuy.SetActive(false);
		Car_sedan_noBuy.SetActive(false);
		Car_army_man_noBuy.SetActive(false);
		Car_truck_noBuy.SetActive(false);
			
		Car_bas_noBuy.SetActive(false);
		Car_hotRod_noBuy.SetActive(false);
		Car_extra_man_noBuy.SetActive(false);
		Car_R_SUV_noBuy.SetActive(false);
		Car_X_noBuy.SetActive(false);
		Car_ASV_noBuy.SetActive(false);
		Car_Type92_noBuy.SetActive(false);
		
        // Garage controls on; level controls and price display off.
        bottom_exit.SetActive(true);
		bottom_chenge_car.SetActive(true); 
	    bottom_bay_car.SetActive(false); 
	    bottom_bay_car_ok.SetActive(false); 
	    bottom_bay_car_no.SetActive(false); 
	    bottom_back_menu.SetActive(false); 
		bottom_cheng_levels.SetActive(false);
	    bottom_next_levels.SetActive(false); 
		bottom_prev_levels.SetActive(false); 
	    bottom_bay_levels.SetActive(false); 
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		hide_all_levels();
		best_dist_text.enabled = false;
		
		icons_money_price.SetActive(false);
		text_money_price.enabled = false;
		
	}
	
	/// <summary>
	/// Toggles current_sound between 0 and 1, stores it as "Sound_mode" and sets the cached
	/// AudioSource volume to match.
	/// </summary>
	public void bot_sound()
	{
		// Increment, then wrap: 0 becomes 1, and 1 becomes 2, which resets to 0.
		current_sound=current_sound+1;
		if (current_sound > 1){
							 current_sound = 0;
		                     }
		
		// Mode 1: off button shown, mode stored, volume 0.
		if (current_sound == 1){
		                        bottom_sound_off.SetActive(true); 
	                            bottom_sound_on.SetActive(false); 
								PlayerPrefs.SetInt("Sound_mode", 1);
								sound.volume = 0.0f;
		                       }
		
		// Mode 0: on button shown, mode stored, full volume.
		if (current_sound == 0){
		                        bottom_sound_off.SetActive(false); 
	                            bottom_sound_on.SetActive(true); 
								PlayerPrefs.SetInt("Sound_mode", 0);
								sound.volume = 1.0f;
		                       }
	}
	
	/// <summary>
	/// Asks the application to quit and stores 0 under "BackMenu", which makes the next Start open
	/// the welcome screen.
	/// </summary>
	public void exit()
	{
		// Application.Quit has no effect inside the editor.
		Application.Quit();
		PlayerPrefs.SetInt("BackMenu", 0);
	}
	
	/// <summary>
	/// Returns from the level screen to the garage. It reloads the car index that Change_carss
	/// saved, shows that car's model and the garage buttons, and hides the level controls.
	/// </summary>
	public void Back_menu()
	{
		// The back clip plays first; the redraw follows.
		GetComponent<AudioSource>().clip = back_audio;
		GetComponent<AudioSource>().Play();
	
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		// Change_carss stored Car_nomber under "Car" before switching screens, so this restores
		// the same car.
		Car_nomber = PlayerPrefs.GetInt("Car");
		// Unlike Garazh, this sets only the in-memory flag, to 0, and stores nothing.
		BackMenu = 0;
		
		bottom_next_car.SetActive(true);  
		bottom_prev_car.SetActive(true);  
		
		// This only turns a model on. Every handler that shows bottom_back_menu has already hidden
		// all cars, so this model is the only one visible. Ownership is not checked.
		if(Car_nomber == 0)   
		                    {
							   Car_van.SetActive(true); 
							 }  
		
		if(Car_nomber == 1)   
		                    {
							   Car_hot.SetActive(true); 
							 }  
		
		if(Car_nomber == 2)   
		                    {
							   Car_sedan.SetActive(true); 
							 }  
		
		if(Car_nomber == 3)   
		                    {
							   Car_truck.SetActive(true); 
							 }  

		if(Car_nomber == 4)   
		                    {
							   Car_army_man.SetActive(true); 
							 }  

		if(Car_nomber == 5)   
		                    {
							   Car_bas.SetActive(true); 
							 }

		if(Car_nomber == 6)   
		                    {
							   Car_hotRod.SetActive(true); 
							 }
							 
		if(Car_nomber == 7)   
		                    {
							   Car_extra_man.SetActive(true); 
							 }
							 
		if(Car_nomber == 8)   
		                    {
							   Car_R_SUV.SetActive(true); 
							 }
							 
		if(Car_nomber == 9)   
		                    {
							   Car_ASV.SetActive(true); 
							 }
							 
		if(Car_nomber == 10)   
		                    {
							   Car_X.SetActive(true); 
							 }
		
		if(Car_nomber == 11)   
		                    {
							   Car_Type92.SetActive(true); 
							 }
			     
		// bottom_bay_car is not touched and keeps its state from the level screen, where
		// Change_carss, ok_Bay_level and No_buy_level all turned it off.
		bottom_exit.SetActive(true);
		bottom_chenge_car.SetActive(true); 
	    bottom_bay_car_ok.SetActive(false); 
	    bottom_bay_car_no.SetActive(false); 
	    bottom_back_menu.SetActive(false); 
		bottom_cheng_levels.SetActive(false);
	    bottom_next_levels.SetActive(false); 
		bottom_prev_levels.SetActive(false); 
	    bottom_bay_levels.SetActive(false);
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		hide_all_levels();
		best_dist_text.enabled = false;
		
		icons_money_price.SetActive(false);
		text_money_price.enabled = false;
	}
	
	
	/// <summary>
	/// Moves to the next car, wrapping from 11 to 0, and redraws. Every other model and locked look
	/// is hidden; the new car then appears as its model with bottom_chenge_car if owned, or as its
	/// locked look with bottom_bay_car if not.
	/// </summary>
	public void Next_car()
	{
		// Every arrow press also dismisses the welcome elements and the level scenery, in case any
		// were still up.
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		// The increment comes before the wrap check, so the value briefly reaches 12.
		Car_nomber++;
		bottom_prev_car.SetActive(true);  
		bottom_next_car.SetActive(true);  
		// Swipe plays on every press, including one that wraps.
		GetComponent<AudioSource>().clip = Swipe_audio;
		GetComponent<AudioSource>().Play();
		
		// The level confirmation pair is hidden too, so it never overlaps the garage.
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		hide_all_levels();
		best_dist_text.enabled = false;
		
		// Wrap: from Type92 at 11, the next press lands on the van at 0.
		if(Car_nomber > 11)   {
							   Car_nomber = 0;
							  }  
		
		// The van needs no ownership check; this branch also hides the price display.
		if(Car_nomber == 0)   
		               {
		               
						   Car_van.SetActive(true); 
						   Car_hot.SetActive(false); 
						   Car_sedan.SetActive(false); 
						   Car_army_man.SetActive(false); 
						   Car_truck.SetActive(false); 
						   Car_bas.SetActive(false);
						   Car_hotRod.SetActive(false);
						   Car_extra_man.SetActive(false);
						   Car_R_SUV.SetActive(false);
						   Car_X.SetActive(false);
						   Car_ASV.SetActive(false);
						
						   Car_hot_noBuy.SetActive(false);
						   Car_sedan_noBuy.SetActive(false);
						   Car_army_man_noBuy.SetActive(false);
						   Car_truck_noBuy.SetActive(false);
						   
						   Car_bas_noBuy.SetActive(false);
						   Car_hotRod_noBuy.SetActive(false);
						   Car_extra_man_noBuy.SetActive(false);
						   Car_R_SUV_noBuy.SetActive(false);
						   Car_X_noBuy.SetActive(false);
						   Car_ASV_noBuy.SetActive(false);
						   Car_Type92_noBuy.SetActive(false);
						   
						   Car_Type92.SetActive(false);
				    		
						   bottom_bay_car.SetActive(false); 
						   bottom_chenge_car.SetActive(true); 
						   
						   icons_money_price.SetActive(false);
		                   text_money_price.enabled = false;
		               } 
		                    
		// The hot car's own model and locked look are left out of the hide list, because the
		// ownership branch below sets both.
		if(Car_nomber == 1)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false); 
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
						   
						   	  Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
						      // Flag 1, owned: model on, change button on, buy button off.
						      if(Car_hot_ok == 1)
		                                        {
							                       Car_hot_noBuy.SetActive(false);
						                           Car_hot.SetActive(true); 
						                            bottom_bay_car.SetActive(false); 
						                           bottom_chenge_car.SetActive(true); 
							                     }
						
						      // Flag 0, locked: locked look and buy button on, change button off.
						      // The flag comes from "Car_hot_buy".
						      if(Car_hot_ok == 0)
		                                        {
							   	                    Car_hot_noBuy.SetActive(true);
						                            Car_hot.SetActive(false); 
						                            bottom_bay_car.SetActive(true); 
								                    bottom_chenge_car.SetActive(false); 
							                     } 
						   
		               } 
		               
		// Index 2, the sedan, with its flag from "Car_sedan_buy".
		if(Car_nomber == 2)   
		               {
		               
						   Car_van.SetActive(false); 
						   Car_hot.SetActive(false); 
						   Car_army_man.SetActive(false); 
						   Car_truck.SetActive(false); 
						   Car_bas.SetActive(false);
						   Car_hotRod.SetActive(false);
						   Car_extra_man.SetActive(false);
						   Car_R_SUV.SetActive(false);
						   Car_X.SetActive(false);
						   Car_ASV.SetActive(false);
		
						   Car_hot_noBuy.SetActive(false);
						   Car_army_man_noBuy.SetActive(false);
						   Car_truck_noBuy.SetActive(false);
						   
						   Car_bas_noBuy.SetActive(false);
						   Car_hotRod_noBuy.SetActive(false);
						   Car_extra_man_noBuy.SetActive(false);
						   Car_R_SUV_noBuy.SetActive(false);
						   Car_X_noBuy.SetActive(false);
						   Car_ASV_noBuy.SetActive(false);
						   Car_Type92_noBuy.SetActive(false);
						   
						   Car_Type92.SetActive(false);
		
						   // Both checks are plain ifs on exact values, so exactly one of them
						   // runs for a flag of 0 or 1.
						   if(Car_sedan_ok == 1)
		                                    {
						                     bottom_bay_car.SetActive(false); 
						                       bottom_chenge_car.SetActive(true); 
							                   Car_sedan_noBuy.SetActive(false);
						                       Car_sedan.SetActive(true); 
							                }
		
						if(Car_sedan_ok == 0)
		                                    {
						   	                 bottom_bay_car.SetActive(true); 
							                 bottom_chenge_car.SetActive(false); 
						                     Car_sedan_noBuy.SetActive(true);
						                     Car_sedan.SetActive(false); 
							                } 
						   
		               } 
		               
		// Index 3, the truck, with its flag from "Car_truck_buy". The truck's own pair is left out
		// of the hide list and set below.
		if(Car_nomber == 3)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_bas_noBuy.SetActive(false); 
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
							  
						      Car_Type92.SetActive(false);
						   
							  if(Car_truck_ok == 1)
		                                    {
						                       bottom_bay_car.SetActive(false); 
						                       bottom_chenge_car.SetActive(true);
							                    Car_truck_noBuy.SetActive(false);
						                       Car_truck.SetActive(true); 
							                }
		
						     if(Car_truck_ok == 0)
		                                    {
						   	                   bottom_bay_car.SetActive(true); 
							                   bottom_chenge_car.SetActive(false); 
						                       Car_truck_noBuy.SetActive(true);
						                       Car_truck.SetActive(false); 
							               } 
						   
						   
		               } 
		
		// Index 4, army_man, with its flag from "Car_army_man_buy".
		if(Car_nomber == 4)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_truck.SetActive(false); 
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
						   
						   	  Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
							  
							  if(Car_army_man_ok == 1)
		                                          {
						                            bottom_bay_car.SetActive(false); 
						                            bottom_chenge_car.SetActive(true); 
							                        Car_army_man_noBuy.SetActive(false);
						                            Car_army_man.SetActive(true); 
							                       }
		
						      if(Car_army_man_ok == 0)
		                                          {
						   	                       bottom_bay_car.SetActive(true); 
							                       bottom_chenge_car.SetActive(false); 
						                           Car_army_man_noBuy.SetActive(true);
						                           Car_army_man.SetActive(false); 
							                      } 
						   
		               } 
		
		// Index 5, bas, with its flag from "Car_bas_buy".
		if(Car_nomber == 5)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
							  if(Car_bas_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_bas_noBuy.SetActive(false);
						                         Car_bas.SetActive(true); 
							                     }
		
						    if(Car_bas_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_bas_noBuy.SetActive(true);
						                         Car_bas.SetActive(false); 
							                    } 
						   
		               }
		               
		// Index 6, hotRod, with its flag stored under "Car_Car_hotRod_buy".
		if(Car_nomber == 6)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
							  if(Car_hotRod_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_hotRod_noBuy.SetActive(false);
						                         Car_hotRod.SetActive(true); 
							                     }
		
						     if(Car_hotRod_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_hotRod_noBuy.SetActive(true);
						                         Car_hotRod.SetActive(false); 
							                    } 
						   
		               }
					   
		               
		// Index 7, extra_man, with its flag under "Car_Car_extra_man_buy".
		if(Car_nomber == 7)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
							  if(Car_extra_man_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_extra_man_noBuy.SetActive(false);
						                         Car_extra_man.SetActive(true); 
							                     }
		
						     if(Car_extra_man_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_extra_man_noBuy.SetActive(true);
						                         Car_extra_man.SetActive(false); 
							                    } 
						   
		               }
		               
		// Index 8, R_SUV, with its flag under "Car_Car_R_SUV_buy".
		if(Car_nomber == 8)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
							  if(Car_R_SUV_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_R_SUV_noBuy.SetActive(false);
						                         Car_R_SUV.SetActive(true); 
							                     }
		
						     if(Car_R_SUV_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_R_SUV_noBuy.SetActive(true);
						                         Car_R_SUV.SetActive(false); 
							                    } 
						   
		               }
					   
		               
		// Index 9 is ASV, not X; its flag is under "Car_Car_ASV_buy".
		if(Car_nomber == 9)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						       Car_X.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
							  if(Car_ASV_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_ASV_noBuy.SetActive(false);
						                          Car_ASV.SetActive(true); 
							                     }
		
						     if(Car_ASV_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_ASV_noBuy.SetActive(true);
						                         Car_ASV.SetActive(false); 
							                    } 
						   
		               }
					   
					   
		// Index 10, X, with its flag under "Car_Car_X_buy".
		if(Car_nomber == 10)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						      if(Car_X_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_X_noBuy.SetActive(false);
						                          Car_X.SetActive(true); 
							                     }
		
						     if(Car_X_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_X_noBuy.SetActive(true);
						                         Car_X.SetActive(false); 
							                    } 
						   
		               }
					   
		// Index 11, Type92, the last index before the wrap; its flag is under
		// "Car_Car_Type92_buy".
		if(Car_nomber == 11)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_ASV.SetActive(false);
						      Car_X.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						   
						      // Type92's own model and locked look are missing from the hide list
						      // above because these branches set them.
						      if(Car_Type92_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_Type92_noBuy.SetActive(false);
						                          Car_Type92.SetActive(true); 
							                     }
		
						     if(Car_Type92_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_Type92_noBuy.SetActive(true);
						                         Car_Type92.SetActive(false); 
							                    } 
						   
		               }
					    
	}
	
	
	/// <summary>
	/// Works like Next_car but steps backwards: it decrements, wraps from 0 to 11, then runs the
	/// same per-index redraw. Adding or reordering a car means editing both methods in the same
	/// way.
	/// </summary>
	public void Prev_car()
	{
		// Dismisses the welcome and level elements, as Next_car does.
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		// The decrement comes first, so the van at 0 briefly becomes -1 before the wrap.
		Car_nomber--;
		bottom_prev_car.SetActive(true);  
		bottom_next_car.SetActive(true);
		GetComponent<AudioSource>().clip = Swipe_audio;
		GetComponent<AudioSource>().Play();
		
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		hide_all_levels();
		best_dist_text.enabled = false;
		
		// Example: pressing prev on the van gives -1, which resets to 11 and shows Type92.
		if(Car_nomber < 0)   {
							   Car_nomber = 11;
							  }   
		
		// Van branch: shown with the change button and no price display, the same as in Next_car.
		if(Car_nomber == 0)   
		               {
		               
						   Car_van.SetActive(true); 
						   Car_hot.SetActive(false); 
						   Car_sedan.SetActive(false); 
						   Car_army_man.SetActive(false); 
						   Car_truck.SetActive(false); 
						   Car_bas.SetActive(false);
						   Car_hotRod.SetActive(false);
						   Car_extra_man.SetActive(false);
						   Car_R_SUV.SetActive(false);
						   Car_X.SetActive(false);
						   Car_ASV.SetActive(false);
						
						   Car_hot_noBuy.SetActive(false);
						   Car_sedan_noBuy.SetActive(false);
						   Car_army_man_noBuy.SetActive(false);
						   Car_truck_noBuy.SetActive(false);
						   
						   Car_bas_noBuy.SetActive(false);
						   Car_hotRod_noBuy.SetActive(false);
						   Car_extra_man_noBuy.SetActive(false);
						   Car_R_SUV_noBuy.SetActive(false);
						   Car_X_noBuy.SetActive(false);
						   Car_ASV_noBuy.SetActive(false);
						   Car_Type92_noBuy.SetActive(false);
						   
						   Car_Type92.SetActive(false);
				    		
						   bottom_bay_car.SetActive(false); 
						   bottom_chenge_car.SetActive(true); 
						   
						   icons_money_price.SetActive(false);
		                   text_money_price.enabled = false;
		               } 
		                    
		// The per-index blocks below follow Next_car's pattern: hide every other car, then pick
		// the model or the locked look from the flag.
		if(Car_nomber == 1)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false); 
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
						   
						   	  Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
						      // Owned: model and change button.
						      if(Car_hot_ok == 1)
		                                        {
							                       Car_hot_noBuy.SetActive(false);
						                           Car_hot.SetActive(true); 
						                           bottom_bay_car.SetActive(false); 
						                           bottom_chenge_car.SetActive(true); 
							                     }
						
						      // Locked: locked look and buy button.
						      if(Car_hot_ok == 0)
		                                        {
							   	                    Car_hot_noBuy.SetActive(true);
						                            Car_hot.SetActive(false); 
						                            bottom_bay_car.SetActive(true); 
								                    bottom_chenge_car.SetActive(false); 
							                     } 
						   
		               } 
		               
		// Sedan, flag from "Car_sedan_buy".
		if(Car_nomber == 2)   
		               {
		               
						   Car_van.SetActive(false); 
						   Car_hot.SetActive(false); 
						   Car_army_man.SetActive(false); 
						   Car_truck.SetActive(false); 
						   Car_bas.SetActive(false);
						   Car_hotRod.SetActive(false);
						   Car_extra_man.SetActive(false);
						   Car_R_SUV.SetActive(false);
						   Car_X.SetActive(false);
						   Car_ASV.SetActive(false);
		
						   Car_hot_noBuy.SetActive(false);
						   Car_army_man_noBuy.SetActive(false);
						   Car_truck_noBuy.SetActive(false);
						   
						   Car_bas_noBuy.SetActive(false);
						   Car_hotRod_noBuy.SetActive(false);
						   Car_extra_man_noBuy.SetActive(false);
						   Car_R_SUV_noBuy.SetActive(false);
						   Car_X_noBuy.SetActive(false);
						   Car_ASV_noBuy.SetActive(false);
						   Car_Type92_noBuy.SetActive(false);
						   
						   Car_Type92.SetActive(false);
		
						   if(Car_sedan_ok == 1)
		                                    {
						                     bottom_bay_car.SetActive(false); 
						                       bottom_chenge_car.SetActive(true); 
							                   Car_sedan_noBuy.SetActive(false);
						                       Car_sedan.SetActive(true); 
							                }
		
						if(Car_sedan_ok == 0)
		                                    {
						   	                 bottom_bay_car.SetActive(true); 
							                 bottom_chenge_car.SetActive(false); 
						                     Car_sedan_noBuy.SetActive(true);
						                     Car_sedan.SetActive(false); 
							                } 
						   
		               } 
		               
		// Truck, flag from "Car_truck_buy".
		if(Car_nomber == 3)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_bas_noBuy.SetActive(false); 
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						      
							  Car_Type92.SetActive(false);
						   
							  if(Car_truck_ok == 1)
		                                    {
						                       bottom_bay_car.SetActive(false); 
						                       bottom_chenge_car.SetActive(true);
							                    Car_truck_noBuy.SetActive(false);
						                       Car_truck.SetActive(true); 
							                }
		
						     if(Car_truck_ok == 0)
		                                    {
						   	                   bottom_bay_car.SetActive(true); 
							                   bottom_chenge_car.SetActive(false); 
						                       Car_truck_noBuy.SetActive(true);
						                       Car_truck.SetActive(false); 
							               } 
						   
						   
		               } 
		
		// Army_man, flag from "Car_army_man_buy".
		if(Car_nomber == 4)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_truck.SetActive(false); 
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
						   
						   	  Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
							  
							  if(Car_army_man_ok == 1)
		                                          {
						                            bottom_bay_car.SetActive(false); 
						                            bottom_chenge_car.SetActive(true); 
							                        Car_army_man_noBuy.SetActive(false);
						                            Car_army_man.SetActive(true); 
							                       }
		
						      if(Car_army_man_ok == 0)
		                                          {
						   	                       bottom_bay_car.SetActive(true); 
							                       bottom_chenge_car.SetActive(false); 
						                           Car_army_man_noBuy.SetActive(true);
						                           Car_army_man.SetActive(false); 
							                      } 
						   
		               } 
		
		// Bas, flag from "Car_bas_buy".
		if(Car_nomber == 5)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
							  if(Car_bas_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_bas_noBuy.SetActive(false);
						                         Car_bas.SetActive(true); 
							                     }
		
						    if(Car_bas_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_bas_noBuy.SetActive(true);
						                         Car_bas.SetActive(false); 
							                    } 
						   
		               }
		               
		// HotRod, flag from "Car_Car_hotRod_buy".
		if(Car_nomber == 6)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
							  if(Car_hotRod_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_hotRod_noBuy.SetActive(false);
						                         Car_hotRod.SetActive(true); 
							                     }
		
						     if(Car_hotRod_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_hotRod_noBuy.SetActive(true);
						                         Car_hotRod.SetActive(false); 
							                    } 
						   
		               }
					   
		               
		// Extra_man, flag from "Car_Car_extra_man_buy".
		if(Car_nomber == 7)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
						   
							  if(Car_extra_man_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_extra_man_noBuy.SetActive(false);
						                         Car_extra_man.SetActive(true); 
							                     }
		
						     if(Car_extra_man_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_extra_man_noBuy.SetActive(true);
						                         Car_extra_man.SetActive(false); 
							                    } 
						   
		               }
		               
		// R_SUV; the Type92 locked look and model are hidden just before the ownership check, the
		// same objects Next_car hides for this index.
		if(Car_nomber == 8)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_X.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						   
						      Car_Type92_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
						   
						   
							  if(Car_R_SUV_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_R_SUV_noBuy.SetActive(false);
						                         Car_R_SUV.SetActive(true); 
							                     }
		
						     if(Car_R_SUV_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_R_SUV_noBuy.SetActive(true);
						                         Car_R_SUV.SetActive(false); 
							                    } 
						   
		               }
						   
		               
		// ASV at index 9, flag from "Car_Car_ASV_buy".
		if(Car_nomber == 9)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_X.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_X_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
							  
							  if(Car_ASV_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
						                          Car_ASV_noBuy.SetActive(false);
						                          Car_ASV.SetActive(true); 
							                     }
		
						     if(Car_ASV_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_ASV_noBuy.SetActive(true);
						                         Car_ASV.SetActive(false); 
							                    } 
						   
		               }
					   
					   
		// X at index 10, flag from "Car_Car_X_buy".
		if(Car_nomber == 10)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						      Car_Type92_noBuy.SetActive(false);
						   
						      Car_Type92.SetActive(false);
							   
						   
						      if(Car_X_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_X_noBuy.SetActive(false);
						                          Car_X.SetActive(true); 
							                     }
		
						     if(Car_X_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_X_noBuy.SetActive(true);
						                         Car_X.SetActive(false); 
							                    } 
						   
		               }
					   
		// Index 11 is where the backward wrap from the van lands.
		if(Car_nomber == 11)   
		               {
		               
						   	  Car_van.SetActive(false); 
							  Car_hot.SetActive(false); 
						      Car_sedan.SetActive(false); 
						      Car_army_man.SetActive(false); 
						      Car_truck.SetActive(false);
						      Car_bas.SetActive(false);
						      Car_hotRod.SetActive(false);
						      Car_extra_man.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_ASV.SetActive(false);
							  
							  Car_hot_noBuy.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
							  Car_truck_noBuy.SetActive(false); 
						      Car_bas_noBuy.SetActive(false);
						      Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV_noBuy.SetActive(false);
						   
						      // Type92's own pair is set only by this ownership branch.
						      if(Car_Type92_ok == 1)
		                                         {
						                          bottom_bay_car.SetActive(false); 
						                          bottom_chenge_car.SetActive(true); 
							                      Car_Type92_noBuy.SetActive(false);
						                          Car_Type92.SetActive(true); 
							                     }
		
						     if(Car_Type92_ok == 0)
		                                        {
						   	                     bottom_bay_car.SetActive(true); 
							                     bottom_chenge_car.SetActive(false); 
						                         Car_Type92_noBuy.SetActive(true);
						                         Car_Type92.SetActive(false); 
							                    } 
						   
		               }
					    
	}
	
	
	
	
	
	
	
	/// <summary>
	/// First step of buying a car. If the displayed car is buyable and Cash covers its price, it
	/// plays Yes, hides all navigation and shows the confirm and cancel pair with the car's locked
	/// look. Index 0 and an unaffordable price match no branch, so the press is silent.
	/// </summary>
	public void bottom_buy_cars()
	{
	
		// Level controls and the welcome elements are hidden on every call, before any price
		// check.
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		hide_all_levels();
		best_dist_text.enabled = false;
		
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		// Example: Cash 1200 with Car_hot_coast 1000 opens the confirmation; with Cash 900 nothing
		// beyond the hiding above happens and the buy button stays.
		if(Car_nomber == 1 && Cash >= Car_hot_coast) 
						    {
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     // All navigation is hidden, so the confirmation pair is the only way
						     // forward.
						     bottom_exit.SetActive(false);
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      // During confirmation only the hot car's locked look is on; its
						      // model appears only after payment.
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(true);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
						      Car_bas.SetActive(false);
						      Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						    }
							
		// Index 2: the sedan against Car_sedan_coast, leaving only the sedan's locked look
		// visible.
		if(Car_nomber == 2 && Cash >= Car_sedan_coast) 
						    {
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_exit.SetActive(false);
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							   Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(true);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
							  Car_bas.SetActive(false);
						      Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						      } 
		
		               
		// Index 3: the truck against Car_truck_coast; here bottom_exit is hidden before the clip
		// plays, which changes nothing visible.
		if(Car_nomber == 3 && Cash >= Car_truck_coast) 
						     {
							  bottom_exit.SetActive(false);
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(true);
							  
						      Car_bas.SetActive(false);
						      Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						      } 
						      
		// Index 4: army_man against Car_army_man_coast.
		if(Car_nomber == 4 && Cash >= Car_army_man_coast) 
						      {
				                bottom_exit.SetActive(false);
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(true);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
						      Car_bas.SetActive(false);
						      Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						      } 
						     
		
		// Index 5: bas against Car_bas_coast.
		if(Car_nomber == 5 && Cash >= Car_bas_coast) 
						      {
								bottom_exit.SetActive(false);
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
						      Car_bas.SetActive(false);
						      Car_bas_noBuy.SetActive(true);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						      } 
							  
		// Index 6: hotRod against Car_hotRod_coast.
		if(Car_nomber == 6 && Cash >= Car_hotRod_coast)
						      {
				                bottom_exit.SetActive(false);
						      	 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
						      Car_bas.SetActive(false);
						     Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(true);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						      } 
		
		// Index 7: extra_man against Car_extra_man_coast.
		if(Car_nomber == 7 && Cash >= Car_extra_man_coast)
						      {
				                bottom_exit.SetActive(false);
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
						      Car_bas.SetActive(false);
						     Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(true);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						      } 
						     
		// Index 8: R_SUV against Car_R_SUV_coast.
		if(Car_nomber == 8 && Cash >= Car_R_SUV_coast) 
						      {
				                bottom_exit.SetActive(false);
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
						      Car_bas.SetActive(false);
						     Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(true);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						      } 
							  
		// Index 9: ASV against Car_ASV_coast.
		if(Car_nomber == 9 && Cash >= Car_ASV_coast) 
						      {
				                bottom_exit.SetActive(false);
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
						      Car_bas.SetActive(false);
						     Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(true);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						      } 
							  
		// Index 10: X against Car_X_coast.
		if(Car_nomber == 10 && Cash >= Car_X_coast) 
						      {
				                bottom_exit.SetActive(false);
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
						      Car_bas.SetActive(false);
						     Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(true);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(false);
						      } 
						     
		// Index 11: Type92 against Car_Type92_coast.
		if(Car_nomber == 11 && Cash >= Car_Type92_coast)
						      {
				                bottom_exit.SetActive(false);
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(true); 
						     bottom_bay_car_no.SetActive(true);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
						      Car_van.SetActive(false);
						      Car_hot.SetActive(false);
							  Car_hot_noBuy.SetActive(false);
						      Car_sedan.SetActive(false);
							  Car_sedan_noBuy.SetActive(false);
						      Car_army_man.SetActive(false);
							  Car_army_man_noBuy.SetActive(false);
						      Car_truck.SetActive(false);
							  Car_truck_noBuy.SetActive(false);
							  
						      Car_bas.SetActive(false);
						     Car_bas_noBuy.SetActive(false);
							  Car_hotRod.SetActive(false);
							  Car_hotRod_noBuy.SetActive(false);
						      Car_extra_man.SetActive(false);
							  Car_extra_man_noBuy.SetActive(false);
						      Car_R_SUV.SetActive(false);
						      Car_R_SUV_noBuy.SetActive(false);
						      Car_ASV.SetActive(false);
							  Car_ASV_noBuy.SetActive(false);
						      Car_X.SetActive(false);						   
						      Car_X_noBuy.SetActive(false);
						      Car_Type92.SetActive(false);
							  Car_Type92_noBuy.SetActive(true);
						      }
	}
	
	/// <summary>
	/// Second step of buying a car. It checks the price again, deducts it, stores the new balance
	/// and ownership, refreshes the label, sets the in-memory flag, and restores the garage with
	/// the newly owned model. If the price is no longer covered, only the level and welcome
	/// elements are hidden.
	/// </summary>
	public void ok_Bay_car()
	{
	
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		hide_all_levels();
		best_dist_text.enabled = false;
		
	    welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		// Cash is compared again here, so the purchase completes only if the balance still covers
		// the price when confirmed.
		if(Car_nomber == 1 && Cash >= Car_hot_coast){
		    GetComponent<AudioSource>().clip = Buy_audio;
		    GetComponent<AudioSource>().Play();
		                                  // Example: Cash 2500 and price 1000 give 1500, which is
		                                  // stored as "Coins_vsego" and shown as "1500".
		                                  Cash = Cash - Car_hot_coast;
								          
										  // Balance and ownership are both written to PlayerPrefs,
										  // so the next Start sees the car as owned and the coins
										  // as spent.
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_hot_buy", 1);
										  
										 
										  text_money.text = "" + Cash;
										   
	    								  // The field is set as well, so navigation shows the car
	    								  // as owned without reloading.
	    								  Car_hot_ok = 1;
		                                  bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  // The newly owned model replaces the locked look shown
						                  // during confirmation.
						                  Car_hot.SetActive(true);
							              Car_hot_noBuy.SetActive(false);
		                                                              bottom_exit.SetActive(true);
									
	                                    }
									
		// Sedan: here the deduction happens before the clip plays; the order has no visible
		// effect.
		if(Car_nomber == 2 && Cash >= Car_sedan_coast){
									 Cash = Cash - Car_sedan_coast;
									 GetComponent<AudioSource>().clip = Buy_audio;
		                             GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_sedan_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_sedan_ok = 1;
		                                    bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_sedan.SetActive(true);
							              Car_sedan_noBuy.SetActive(false);
										  
		                                                              bottom_exit.SetActive(true);
	                                       }
	
	    // Truck purchase, stored under "Car_truck_buy".
	    if(Car_nomber == 3 && Cash >= Car_truck_coast){
		                                       Cash = Cash - Car_truck_coast;
										      GetComponent<AudioSource>().clip = Buy_audio;
		                                      GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_truck_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_truck_ok = 1;
		                                             bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_truck.SetActive(true);
							              Car_truck_noBuy.SetActive(false);
										  
		                                                              bottom_exit.SetActive(true);
	                                     }

        // Army_man purchase, stored under "Car_army_man_buy".
        if(Car_nomber == 4 && Cash >= Car_army_man_coast){
		                                         Cash = Cash - Car_army_man_coast;
												 GetComponent<AudioSource>().clip = Buy_audio;
		                                         GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_army_man_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_army_man_ok = 1;
		                                              bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_army_man.SetActive(true);
							              Car_army_man_noBuy.SetActive(false);
										  
		                                                              bottom_exit.SetActive(true);
	                                      }

        // Bas purchase, stored under "Car_bas_buy".
        if(Car_nomber == 5 && Cash >= Car_bas_coast){
		                                      Cash = Cash - Car_bas_coast;
										     GetComponent<AudioSource>().clip = Buy_audio;
		                                     GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_bas_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_bas_ok = 1;
		                                              bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_bas.SetActive(true);
							              Car_bas_noBuy.SetActive(false);
										  
		                                                              bottom_exit.SetActive(true);
	                                   }
	
	    // HotRod purchase. The key "Car_Car_hotRod_buy" must match the one Start reads, or
	    // ownership would be lost on the next load.
	    if(Car_nomber == 6 && Cash >= Car_hotRod_coast){
		                                      Cash = Cash - Car_hotRod_coast;
										     GetComponent<AudioSource>().clip = Buy_audio;
		                                     GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_Car_hotRod_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_hotRod_ok = 1;
		                                              bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_hotRod.SetActive(true);
							              Car_hotRod_noBuy.SetActive(false);
										  
		                                                              bottom_exit.SetActive(true);
	                                      }
										  
		// Extra_man purchase, stored under "Car_Car_extra_man_buy".
		if(Car_nomber == 7 && Cash >= Car_extra_man_coast){
		                                            Cash = Cash - Car_extra_man_coast;
										           GetComponent<AudioSource>().clip = Buy_audio;
		                                           GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_Car_extra_man_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_extra_man_ok = 1;
		                                              bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_extra_man.SetActive(true);
							              Car_extra_man_noBuy.SetActive(false);
										  
		                                                              bottom_exit.SetActive(true);
	                                         }
										  
        // R_SUV purchase, stored under "Car_Car_R_SUV_buy".
        if(Car_nomber == 8 && Cash >= Car_R_SUV_coast){
		                                        Cash = Cash - Car_R_SUV_coast;
										       GetComponent<AudioSource>().clip = Buy_audio;
		                                       GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_Car_R_SUV_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_R_SUV_ok = 1;
		                                              bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_R_SUV.SetActive(true);
							              Car_R_SUV_noBuy.SetActive(false);
										  
		                                                              bottom_exit.SetActive(true);
	                                             }

        // ASV purchase at index 9, stored under "Car_Car_ASV_buy".
        if(Car_nomber == 9 && Cash >= Car_ASV_coast){
		                                     Cash = Cash - Car_ASV_coast;
										    GetComponent<AudioSource>().clip = Buy_audio;
		                                    GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_Car_ASV_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_ASV_ok = 1;
		                                              bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_ASV.SetActive(true);
							              Car_ASV_noBuy.SetActive(false);
										  
		                                                              bottom_exit.SetActive(true);
	                                    }
										  
		// X purchase at index 10, stored under "Car_Car_X_buy".
		if(Car_nomber == 10 && Cash >= Car_X_coast){
		                                     Cash = Cash - Car_X_coast;
										    GetComponent<AudioSource>().clip = Buy_audio;
		                                    GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_Car_X_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_X_ok = 1;
		                                              bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_X.SetActive(true);
							              Car_X_noBuy.SetActive(false);
										  
		                                                              bottom_exit.SetActive(true);
	                                   }
		
		// Type92 purchase at index 11, stored under "Car_Car_Type92_buy".
		if(Car_nomber == 11 && Cash >= Car_Type92_coast){
		                                      Cash = Cash - Car_Type92_coast;
										     GetComponent<AudioSource>().clip = Buy_audio;
		                                     GetComponent<AudioSource>().Play();
										  PlayerPrefs.SetInt("Coins_vsego", Cash);
										  PlayerPrefs.SetInt("Car_Car_Type92_buy", 1);
										  
										 text_money.text = "" + Cash;
										   
	    								  Car_Type92_ok = 1;
		                                              bottom_bay_car.SetActive(false); 
						                  bottom_chenge_car.SetActive(true); 
										  
									      bottom_bay_car_ok.SetActive(false);
						                  bottom_bay_car_no.SetActive(false);
						
						                  bottom_prev_car.SetActive(true);  
						                  bottom_next_car.SetActive(true); 
										  
						                  Car_Type92.SetActive(true);
							              Car_Type92_noBuy.SetActive(false);
		                                                              bottom_exit.SetActive(true);
	                                    }
	}
	
	/// <summary>
	/// Cancels a car purchase. It plays No, hides the confirmation pair, shows exit, and redraws
	/// the displayed car as its locked look with the buy button and arrows.
	/// </summary>
	public void No_buy_cars()
	{
	
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		hide_all_levels();
		best_dist_text.enabled = false;
		
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		best_dist_text.enabled = false;
		
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		// Exit returns with the garage, and the confirmation pair goes.
		bottom_exit.SetActive(true);
		bottom_bay_car_ok.SetActive(false);
		bottom_bay_car_no.SetActive(false);
		GetComponent<AudioSource>().clip = No_audio;
		GetComponent<AudioSource>().Play();
		
		
		// Index 0 redraws the van with the change button.
		if(Car_nomber == 0)
		                  {
						    Car_van.SetActive(true); 
						    Car_hot.SetActive(false); 
							Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
							
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						     Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
							
							
							// At the van, the prev arrow is hidden and next is shown.
							bottom_prev_car.SetActive(false); 
						    bottom_next_car.SetActive(true);
						    bottom_bay_car.SetActive(false); 
						    bottom_chenge_car.SetActive(true); 
						   }
		
		// For indices 1 to 10 the car is drawn as locked, since a cancelled purchase leaves it
		// unowned, with both arrows showing.
		if(Car_nomber == 1){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
						    Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
							Car_hot_noBuy.SetActive(true);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
							
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						     Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
						   }
		
		if(Car_nomber == 2){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
							 Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
							Car_sedan_noBuy.SetActive(true); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
							
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						    Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
							 
							
						   }
		
		if(Car_nomber == 3){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
							Car_truck_noBuy.SetActive(true); 
							
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						     Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
							 
							
						   }
						   
		if(Car_nomber == 4){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
							Car_army_man_noBuy.SetActive(true); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
							
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						    Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
							 
							
						   }
						   
		if(Car_nomber == 5){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
						    
						     Car_bas.SetActive(false); 
							 Car_bas_noBuy.SetActive(true);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						    Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
							 
							
						   }
		
		if(Car_nomber == 6){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
						    
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(true);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						     Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
							 
							
						   }
						   
		if(Car_nomber == 7){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
						    
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(true);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						     Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
							 
							
						   }
						   
		if(Car_nomber == 8){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
						    
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(true);
						    Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
							 
							
						   }
						   
		if(Car_nomber == 9){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
						    
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						    Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(true);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
						   }
						   
		if(Car_nomber == 10){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    bottom_next_car.SetActive(true);
							
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
						    
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						     Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(true);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
							 
							
						   }
		
		// Index 11 is also drawn as locked.
		if(Car_nomber == 11){
		                    bottom_bay_car.SetActive(true); 
						    bottom_chenge_car.SetActive(false); 
		                    bottom_prev_car.SetActive(true);  
						    // At the last car, the next arrow is hidden and only prev is shown.
						    bottom_next_car.SetActive(false);
							
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
						    
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						     Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(true);
						   }
		
	}
	
	// FUNCTION LEVELS
	
	public void Level0(){
		               // Forces the highway level: sets the index to 0, shows only the highway
		               // scenery and displays its best distance. Because the index itself becomes
		               // 0, a later Change_levelss loads the highway.
		               Levels_nomber = 0;
		               level_high_way.SetActive(true);
		               level_dust.SetActive(false);
					   level_dust_noBuy.SetActive(false);
					   level_snow_show.SetActive(false);
					   level_snow_show_noBuy.SetActive(false); 
					   
					   best_dist_text.enabled = true;
					   best_dist = PlayerPrefs.GetFloat ("Best_highWay");
					   // The cast truncates the stored float: 1234.9 shows as "1234m".
					   best_dist_text.text="" + (int) best_dist + "m";
	}
	
	
	// FUNCTION LEVELS
	
	public void Change_carss()
	{
		// Confirms the car and opens the level screen. It plays chenge, hides car controls, shows
		// level controls and Back, draws the remembered level with its best distance, then hides
		// all cars and stores Car_nomber under "Car".
		GetComponent<AudioSource>().clip = chenge_audio;
		GetComponent<AudioSource>().Play();
		
		// In-memory flag only; nothing is stored here.
		BackMenu = 1;
		
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		bottom_exit.SetActive(false);
		bottom_chenge_car.SetActive(false);
	    bottom_next_car.SetActive(false);  
	    bottom_prev_car.SetActive(false);  
	    bottom_bay_car.SetActive(false); 
	    bottom_bay_car_ok.SetActive(false); 
	    bottom_bay_car_no.SetActive(false); 
	    // Back and level navigation on, level buy controls off. bottom_cheng_levels is turned on
	    // before the branches below pick the level.
	    bottom_back_menu.SetActive(true); 
		bottom_cheng_levels.SetActive(true);
	    bottom_next_levels.SetActive(true); 
		bottom_prev_levels.SetActive(true); 
	    bottom_bay_levels.SetActive(false);
		
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		
		best_dist_text.enabled = true;
		
		// Each index reads its own best-distance key: 0 "Best_highWay", 1 "Best_dust", 2
		// "Best_snowShow", 3 "Best_mill", 4 "Best_fact", 5 "Best_hell", 6 "Best_rail", 7
		// "Best_in_hw".
		if(Levels_nomber == 0)
		         {
						                level_high_way.SetActive(true);
		                                level_dust.SetActive(false);
							            level_dust_noBuy.SetActive(false);
						                level_snow_show.SetActive(false);
						                level_snow_show_noBuy.SetActive(false);	
						
						                   best_dist_text.enabled = true;
					                         best_dist = PlayerPrefs.GetFloat ("Best_highWay");
					                         best_dist_text.text="" + (int) best_dist + "m";
		                 }
		
		
		// A locked dust level falls back to the highway. Level0 sets the index to 0, so the
		// owned-dust check below cannot also match, and Change_levelss would then load the
		// highway.
		if(Levels_nomber == 1 && Levels_dust_ok == 0)
		                                            {
		                                               Level0();
		                                            }
		
		
		// Owned dust: its scenery and its distance from "Best_dust".
		if(Levels_nomber == 1 && Levels_dust_ok == 1)
		                         {
									level_high_way.SetActive(false);
		                            level_dust.SetActive(true);
							        level_dust_noBuy.SetActive(false);
						            level_snow_show.SetActive(false);
						            level_snow_show_noBuy.SetActive(false);	
		                            best_dist = PlayerPrefs.GetFloat ("Best_dust");
					                best_dist_text.text="" + (int) best_dist + "m";
		                         }
		                         
		
		// The same fallback for a locked snow_show level.
		if(Levels_nomber == 2 && Levels_snow_show_ok == 0)
		                                             {
		                                              Level0();
		                                             }
		
		
		// Owned snow_show, with its distance from "Best_snowShow".
		if(Levels_nomber == 2 && Levels_snow_show_ok == 1)
		                         {
									    level_high_way.SetActive(false);
		                                level_dust.SetActive(false);
							            level_dust_noBuy.SetActive(false);
						                level_snow_show.SetActive(true);
						                level_snow_show_noBuy.SetActive(false);	
		                                best_dist = PlayerPrefs.GetFloat ("Best_snowShow");
					                    best_dist_text.text="" + (int) best_dist + "m";
		                         }
		                         
		
		// Indices 3 to 7 have no scenery here, so all level objects are hidden and only the
		// distance is shown.
		if(Levels_nomber == 3)
		         {
		 		      level_high_way.SetActive(false);
		              level_dust.SetActive(false);
					  level_dust_noBuy.SetActive(false);
					  level_snow_show.SetActive(false);
						level_snow_show_noBuy.SetActive(false); 
						      best_dist = PlayerPrefs.GetFloat ("Best_mill");
					          best_dist_text.text="" + (int) best_dist + "m";
		         }
		
		if(Levels_nomber == 4)
		         {
		              level_high_way.SetActive(false);
		              level_dust.SetActive(false);
					  level_dust_noBuy.SetActive(false);
					  level_snow_show.SetActive(false);
						level_snow_show_noBuy.SetActive(false); 
						    best_dist = PlayerPrefs.GetFloat ("Best_fact");
					        best_dist_text.text="" + (int) best_dist + "m";
		         }
		
		if(Levels_nomber == 5)
		         {
		              level_high_way.SetActive(false);
		              level_dust.SetActive(false);
					  level_dust_noBuy.SetActive(false);
					  level_snow_show.SetActive(false);
						level_snow_show_noBuy.SetActive(false); 
						  best_dist = PlayerPrefs.GetFloat ("Best_hell");
					      best_dist_text.text="" + (int) best_dist + "m";
		         }
		
		if(Levels_nomber == 6)
		         {
		              level_high_way.SetActive(false);
		              level_dust.SetActive(false);
					  level_dust_noBuy.SetActive(false);
					  level_snow_show.SetActive(false);
						level_snow_show_noBuy.SetActive(false); 
						   best_dist = PlayerPrefs.GetFloat ("Best_rail");
					       best_dist_text.text="" + (int) best_dist + "m";
		         }
		
		if(Levels_nomber == 7)
		         {
		              level_high_way.SetActive(false);
		              level_dust.SetActive(false);
					  level_dust_noBuy.SetActive(false);
					  level_snow_show.SetActive(false);
						level_snow_show_noBuy.SetActive(false); 
						    best_dist = PlayerPrefs.GetFloat ("Best_in_hw");
					        best_dist_text.text="" + (int) best_dist + "m";
		         }
		
		
		 // Cars are hidden last, after the level is drawn. Back_menu relies on this, since it only
		 // turns the saved model back on.
		 hide_all_cars();
		 // Stores the confirmed car so that Back_menu and the next Awake reopen on it.
		 PlayerPrefs.SetInt("Car", Car_nomber);
		 
	}
	
	
	
	/// <summary>
	/// Moves to the next level, wrapping from 2 to 0, and redraws. The highway is always available;
	/// dust and snow_show show their scenery with the start button when owned, or their locked look
	/// with the buy button when not.
	/// </summary>
	public void Next_levelss()
	{
		bottom_prev_levels.SetActive(true);  
		bottom_next_levels.SetActive(true);
		// The increment comes before the wrap check, so the value briefly reaches 3.
		Levels_nomber++;
		GetComponent<AudioSource>().clip = Swipe_audio;
		GetComponent<AudioSource>().Play();
		
		// The best-distance label is on for every level.
		best_dist_text.enabled = true;
		
		// Example: from snow_show at 2, the index becomes 3 and resets to 0, the highway.
		if(Levels_nomber > 2)   {
							                 Levels_nomber = 0;
							                }  
		
		// Highway: always available, so the start button is on and the buy button off.
		if(Levels_nomber == 0)
		               {
		                                     level_high_way.SetActive(true);
		                                     level_dust.SetActive(false);
							                 level_dust_noBuy.SetActive(false);
						                     level_snow_show.SetActive(false);
						                     level_snow_show_noBuy.SetActive(false);	
						
						                     bottom_bay_levels.SetActive(false);
					                         bottom_cheng_levels.SetActive(true);
											 
											 best_dist = PlayerPrefs.GetFloat ("Best_highWay");
					                         best_dist_text.text="" + (int) best_dist + "m";
		               } 
		                    
		// The dust level's best distance is shown whether or not it is owned; the highway and snow
		// objects are hidden first, and the ownership branch picks which dust object to show.
		if(Levels_nomber == 1)
		               {
		               
						                 level_high_way.SetActive(false);
		                                 level_snow_show.SetActive(false);
						                 level_snow_show_noBuy.SetActive(false);	
						
						                 best_dist = PlayerPrefs.GetFloat ("Best_dust");
					                     best_dist_text.text="" + (int) best_dist + "m";
						
						      // "Level_dust_buy" set to 1: scenery and start button.
						      if(Levels_dust_ok == 1)
		                               {
						                    level_dust.SetActive(true);
							                bottom_bay_levels.SetActive(false);
					                        bottom_cheng_levels.SetActive(true);
						               }
						
						      // Locked: locked look and buy button, with the start button hidden.
						      if(Levels_dust_ok == 0)
		                               {
							   	            level_dust_noBuy.SetActive(true);
							                bottom_bay_levels.SetActive(true);
					                        bottom_cheng_levels.SetActive(false);
							           }
						   
		               } 
		               
		// Snow_show at index 2, with its ownership from "Level_snow_show_buy".
		if(Levels_nomber == 2)
		               {
		               
						    level_high_way.SetActive(false);
		                    level_dust.SetActive(false);
					        level_dust_noBuy.SetActive(false);
						
						    best_dist = PlayerPrefs.GetFloat ("Best_snowShow");
					        best_dist_text.text="" + (int) best_dist + "m";
						
						     if(Levels_snow_show_ok == 1)
		                                  {
						                       level_snow_show.SetActive(true);
							                   bottom_bay_levels.SetActive(false);
					                           bottom_cheng_levels.SetActive(true);
							              }
		
						      if(Levels_snow_show_ok == 0)
		                                  {
						   	                 level_snow_show_noBuy.SetActive(true);
							                 bottom_bay_levels.SetActive(true);
					                         bottom_cheng_levels.SetActive(false);
							             } 
							   
		               } 
		
	}
	
	/// <summary>
	/// Works like Next_levelss but steps backwards, wrapping from 0 to 2. The per-index branches
	/// match, so both methods need the same edits.
	/// </summary>
	public void Prev_levelss()
	{
		bottom_prev_levels.SetActive(true);  
		bottom_next_levels.SetActive(true);
		// The decrement comes before the wrap check.
		Levels_nomber--;
		GetComponent<AudioSource>().clip = Swipe_audio;
		GetComponent<AudioSource>().Play();
		
		best_dist_text.enabled = true;
		
		// Example: from the highway at 0, the index becomes -1 and resets to 2, snow_show.
		if(Levels_nomber < 0)   {
							                 Levels_nomber = 2;
							                }  
		
		if(Levels_nomber == 0)
		               {
		               
						   level_high_way.SetActive(true);
						   level_dust.SetActive(false);
						   level_dust_noBuy.SetActive(false);
						   level_snow_show.SetActive(false);
						   level_snow_show_noBuy.SetActive(false);		
						   bottom_bay_levels.SetActive(false); 
						   bottom_cheng_levels.SetActive(true); 
							  
							   best_dist = PlayerPrefs.GetFloat ("Best_highWay");
					           best_dist_text.text="" + (int) best_dist + "m";
		               } 
		
		                    
		// Dust, with its distance read before the ownership split.
		if(Levels_nomber == 1)
		               {
		                        level_high_way.SetActive(false);
						        level_snow_show.SetActive(false);
						        level_snow_show_noBuy.SetActive(false);		
						           best_dist = PlayerPrefs.GetFloat ("Best_dust");
					               best_dist_text.text="" + (int) best_dist + "m";
		               
						
						      if(Levels_dust_ok == 1)
		                               {
						                    level_dust.SetActive(true);
							                bottom_bay_levels.SetActive(false);
					                        bottom_cheng_levels.SetActive(true);
						               }
						
						      if(Levels_dust_ok == 0)
		                               {
							   	            level_dust_noBuy.SetActive(true);
							                bottom_bay_levels.SetActive(true);
					                        bottom_cheng_levels.SetActive(false);
							           }
						   
		               }
		// Snow_show; its two objects are left for the ownership branch to set.
		if(Levels_nomber == 2)
		               {
		               
						    level_high_way.SetActive(false);
						    level_dust.SetActive(false);
							level_dust_noBuy.SetActive(false);
							
						  best_dist = PlayerPrefs.GetFloat ("Best_snowShow");
					      best_dist_text.text="" + (int) best_dist + "m";
						
						    
						
						     if(Levels_snow_show_ok == 1)
		                                   {
						                       level_snow_show.SetActive(true);
							                   bottom_bay_levels.SetActive(false);
					                           bottom_cheng_levels.SetActive(true);
							               }
		
						      if(Levels_snow_show_ok == 0)
		                                   {
						   	                 level_snow_show_noBuy.SetActive(true);
							                 bottom_bay_levels.SetActive(true);
					                         bottom_cheng_levels.SetActive(false);
							              } 
							   
		               }
	}
		               
	/// <summary>
	/// First step of buying a level. For dust or snow_show, if Cash covers the price, it plays Yes,
	/// hides every other control and shows the confirm and cancel pair with the locked look. The
	/// highway and unaffordable prices match no branch.
	/// </summary>
	public void buy_level()
	{
		// Cars are hidden on every call, even when no branch below matches.
		hide_all_cars();
		
		// Example: Cash 3000 with Levels_dust_coast 2500 opens the confirmation; Cash 2000 does
		// not.
		if(Levels_nomber == 1 && Cash >= Levels_dust_coast) 
						    {
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
		                                         // Welcome elements and the distance label are hidden
		                                         // along with every navigation control.
		                                         best_dist_text.enabled = false;
							                     welcom_background.SetActive(false);
		                                         Welcome_text.enabled = false;
		                          bottom_exit.SetActive(false);
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(false); 
						     bottom_bay_car_no.SetActive(false);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
							 
						         // The pair becomes the only visible controls, and the dust level
						         // shows its locked look until it is paid for.
						         bottom_bay_levels_ok.SetActive(true);
							     bottom_bay_levels_no.SetActive(true);
							 
						      level_high_way.SetActive(false);
						      level_dust.SetActive(false);
							  level_dust_noBuy.SetActive(true);
						      level_snow_show.SetActive(false);
							  level_snow_show_noBuy.SetActive(false);
						    }
							
		// Snow_show checked against Levels_snow_show_coast.
		if(Levels_nomber == 2 && Cash >= Levels_snow_show_coast)
						    {
							 GetComponent<AudioSource>().clip = Yes_audio;
		                     GetComponent<AudioSource>().Play();
		                                         best_dist_text.enabled = false;
							                     welcom_background.SetActive(false);
		                                         Welcome_text.enabled = false;
		                         bottom_exit.SetActive(false);
						     bottom_chenge_car.SetActive(false); 
						     bottom_next_car.SetActive(false);  
						     bottom_prev_car.SetActive(false);  
						     bottom_bay_car.SetActive(false); 
						     bottom_bay_car_ok.SetActive(false); 
						     bottom_bay_car_no.SetActive(false);
						     bottom_back_menu.SetActive(false); 
						     bottom_cheng_levels.SetActive(false);
	                         bottom_next_levels.SetActive(false); 
		                     bottom_prev_levels.SetActive(false); 
	                         bottom_bay_levels.SetActive(false);  
							 
							 
						          
						         bottom_bay_levels_ok.SetActive(true); 
						         bottom_bay_levels_no.SetActive(true); 
							     
						      level_high_way.SetActive(false);
						      level_dust.SetActive(false);
							  level_dust_noBuy.SetActive(false);
						      level_snow_show.SetActive(false);
							  level_snow_show_noBuy.SetActive(true);
						    }
						     
	}
		
	
	
	
	/// <summary>
	/// Second step of buying a level. It hides the cars, the confirmation pair and the garage
	/// controls. Then, if Cash still covers the price, it deducts it, stores the balance and
	/// ownership, refreshes the label and restores the level screen with the bought scenery.
	/// </summary>
	public void ok_Bay_level()
	{
		hide_all_cars();
		
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		// The highway is hidden, since a level purchase only runs for dust or snow_show.
		level_high_way.SetActive(false);
		// The distance label is switched on before the price check.
		best_dist_text.enabled = true;
		
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		// Garage controls are hidden again, in case any were left on.
		bottom_exit.SetActive(false);
		bottom_bay_car.SetActive(false); 
		bottom_chenge_car.SetActive(false); 
									      
		bottom_bay_car_ok.SetActive(false);
		bottom_bay_car_no.SetActive(false);
		
		bottom_prev_car.SetActive(false);  
		bottom_next_car.SetActive(false); 
		
		// Cash is compared again at confirmation instead of relying on the check in buy_level.
		if(Levels_nomber == 1 && Cash >= Levels_dust_coast){
		    GetComponent<AudioSource>().clip = Buy_audio;
		    GetComponent<AudioSource>().Play();
		                                          
		                                          // Example: Cash 3000 and a price of 2500 leave 500,
		                                          // stored under "Coins_vsego".
		                                          Cash = Cash - Levels_dust_coast;
								                  
										          PlayerPrefs.SetInt("Coins_vsego", Cash);
										          // "Level_dust_buy" is the key Start reads back into
										          // Levels_dust_ok.
										          PlayerPrefs.SetInt("Level_dust_buy", 1);
										         
										         text_money.text = "" + Cash;
										   
	    								         // The in-memory flag is set too, so the arrows show
	    								         // dust as owned straight away.
	    								         Levels_dust_ok = 1;
		                                     
					                             bottom_bay_levels.SetActive(false);
					                             bottom_cheng_levels.SetActive(true);
		
						                         bottom_bay_levels_ok.SetActive(false);
						                         bottom_bay_levels_no.SetActive(false);
						
						                         bottom_next_levels.SetActive(true);  
						                         bottom_prev_levels.SetActive(true); 
							
						                         level_dust.SetActive(true);
							                     level_dust_noBuy.SetActive(false);
							
							
							     // Back and the level arrows return, so the level screen is
							     // complete again.
							     bottom_back_menu.SetActive(true); 
								 
									    }
		
		// Snow_show purchase, with ownership stored under "Level_snow_show_buy".
		if(Levels_nomber == 2 && Cash >= Levels_snow_show_coast){
		     GetComponent<AudioSource>().clip = Buy_audio;
		     GetComponent<AudioSource>().Play();
		                                          
		                                          Cash = Cash - Levels_snow_show_coast;
								                  
										          PlayerPrefs.SetInt("Coins_vsego", Cash);
										          PlayerPrefs.SetInt("Level_snow_show_buy", 1);
										          
										         text_money.text = "" + Cash;
										   
	    								         Levels_snow_show_ok = 1;
		                                     
					                             bottom_bay_levels.SetActive(false);
					                             bottom_cheng_levels.SetActive(true);
		
						                         bottom_bay_levels_ok.SetActive(false);
						                         bottom_bay_levels_no.SetActive(false);
						
						                         bottom_next_levels.SetActive(true);  
						                         bottom_prev_levels.SetActive(true); 
							
						                         level_snow_show.SetActive(true);
							                     level_snow_show_noBuy.SetActive(false);
							
							     bottom_back_menu.SetActive(true); 
		                                                              
	                                   }
	
	
	
									
	}
	
	
	
	
	
	/// <summary>
	/// Cancels a level purchase. It plays No, hides every car, the garage controls and the
	/// confirmation pair, brings back the level arrows and Back, and redraws the level as locked
	/// with its buy button.
	/// </summary>
	public void No_buy_level()
	{
		         bottom_bay_car.SetActive(false); 
				 bottom_chenge_car.SetActive(false); 
		         bottom_prev_car.SetActive(false);  
				 bottom_next_car.SetActive(false);  
		         
				 bottom_bay_car_ok.SetActive(false);
				 bottom_bay_car_no.SetActive(false);
		
							Car_van.SetActive(false); 
						    Car_hot.SetActive(false); 
						    Car_hot_noBuy.SetActive(false);
						    Car_sedan.SetActive(false); 
						    Car_sedan_noBuy.SetActive(false); 
						    Car_army_man.SetActive(false); 
						    Car_army_man_noBuy.SetActive(false); 
						    Car_truck.SetActive(false); 
						    Car_truck_noBuy.SetActive(false); 
						    
						     Car_bas.SetActive(false); 
						     Car_bas_noBuy.SetActive(false);
							 Car_hotRod.SetActive(false); 
							 Car_hotRod_noBuy.SetActive(false);
						     Car_extra_man.SetActive(false); 
							 Car_extra_man_noBuy.SetActive(false);
						     Car_R_SUV.SetActive(false); 
						     Car_R_SUV_noBuy.SetActive(false);
						     Car_ASV.SetActive(false); 
							 Car_ASV_noBuy.SetActive(false);
						     Car_X.SetActive(false);						    
						     Car_X_noBuy.SetActive(false);
						     Car_Type92.SetActive(false); 
							 Car_Type92_noBuy.SetActive(false);
		
		// The best-distance label stays hidden after a cancel.
		best_dist_text.enabled = false;
		
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		best_dist_text.enabled = false;
		
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		
		bottom_exit.SetActive(false);
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		// The level arrows and Back come back; exit stays hidden, as it is throughout the level
		// screen.
		bottom_next_levels.SetActive(true); 
		bottom_prev_levels.SetActive(true); 
		bottom_back_menu.SetActive(true); 
		GetComponent<AudioSource>().clip = No_audio;
		GetComponent<AudioSource>().Play();
		
		
		// Dust is still unowned after a cancel, so its locked look and buy button return.
		if(Levels_nomber == 1){
		               
						   level_high_way.SetActive(false);
						   level_dust.SetActive(false);
						   level_dust_noBuy.SetActive(true);
						   level_snow_show.SetActive(false);
						   level_snow_show_noBuy.SetActive(false);		
						  
							  bottom_bay_levels.SetActive(true); 
						    bottom_cheng_levels.SetActive(false); 
						  }
		
		// The same for snow_show.
		if(Levels_nomber == 2){
		               
						   level_high_way.SetActive(false);
						   level_dust.SetActive(false);
						   level_dust_noBuy.SetActive(false);
						   level_snow_show.SetActive(false);
						   level_snow_show_noBuy.SetActive(true);		
						  
							  bottom_bay_levels.SetActive(true); 
						    bottom_cheng_levels.SetActive(false); 
		               } 
		
	}
	
	
	/// <summary>
	/// Starts the chosen level. It plays chenge, hides every menu element including the money
	/// display and sound buttons, stores the car and level indices, shows the loading label and
	/// loads a gameplay scene by build index.
	/// </summary>
	public void Change_levelss()
	{
		
		GetComponent<AudioSource>().clip = chenge_audio;
		GetComponent<AudioSource>().Play();
		welcom_background.SetActive(false);
		Welcome_text.enabled = false;
		
		// The coin display goes off along with everything else while the scene loads.
		icons_money.SetActive(false);
		text_money.enabled = false;
		
		best_dist_text.enabled = false;
		
		// In-memory only; the stored "BackMenu" is not written here.
		BackMenu = 0;
		
		
		bottom_exit.SetActive(false);
		bottom_sound_off.SetActive(false); 
		bottom_sound_on.SetActive(false); 
	    bottom_sound_on.SetActive(false); 
		bottom_chenge_car.SetActive(false); 
	    bottom_next_car.SetActive(false);  
	    bottom_prev_car.SetActive(false);  
	    bottom_bay_car.SetActive(false); 
	    bottom_bay_car_ok.SetActive(false); 
	    bottom_bay_car_no.SetActive(false); 
	    bottom_back_menu.SetActive(false); 
		bottom_cheng_levels.SetActive(false);
	    bottom_next_levels.SetActive(false); 
		bottom_prev_levels.SetActive(false); 
	    bottom_bay_levels.SetActive(false);
		bottom_bay_levels_ok.SetActive(false);
		bottom_bay_levels_no.SetActive(false);
		
		// hide_all_cars and hide_all_levels run after the per-button hiding, so nothing from
		// either screen stays up while loading.
		hide_all_cars();
		hide_all_levels();
		
		 // Stored so that Awake restores the same car when the menu scene loads again.
		 PlayerPrefs.SetInt("Car", Car_nomber);
		
		  // Shown before the load call, so it is visible while the new scene loads.
		  load_text.SetActive(true); 
		
		// Indices 0 to 2 load build index 1 and indices 3 to 5 load build index 2. The "Level" key
		// records the choice, and Awake reads it back into Levels_nomber. Example: index 1 loads
		// scene 1 and stores 1.
		if(Levels_nomber == 0)
		             {
						Application.LoadLevel(1); 
		            PlayerPrefs.SetInt("Level", 0); 
  					 }
					 
		if(Levels_nomber == 1)
		           {
					  Application.LoadLevel(1); 
		            PlayerPrefs.SetInt("Level", 1); 
  					 }
					 
		if(Levels_nomber == 2)
		           {
					  Application.LoadLevel(1); 
		            PlayerPrefs.SetInt("Level", 2); 
  					 }
					 
					 
		// Example: index 4 loads build index 2 and stores 4 under "Level".
		if(Levels_nomber == 3)
		           {
					  Application.LoadLevel(2); 
		            PlayerPrefs.SetInt("Level", 3); 
  					 }
		
		if(Levels_nomber == 4)
		           {
					   Application.LoadLevel(2); 
		            PlayerPrefs.SetInt("Level", 4); 
  					 }
		
		if(Levels_nomber == 5)
		           {
					   Application.LoadLevel(2); 
		            PlayerPrefs.SetInt("Level", 5); 
  					 }
		
		
	}


}
