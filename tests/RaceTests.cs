/*
 * Drives the race scene through its manager, car-changer and track components. LoadRace picks the
 * race and can override level and time; Go and Engine.Frame advance it, and Engine.Drive moves the
 * car into a trigger object. Tests check the panels in the Panels_ array, Time.timeScale, the car
 * controller's flags and saved keys, often across a scene reload. Panels_ slots as used here: 0
 * start, 1 pause, 2 restart confirm, 3 exit confirm, 4 game over, 5 and 6 the game-over restart
 * and exit confirms, 7 finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>What the race scene offers, one test each.</summary>
public class RaceTests : SceneTest
{
    /// <summary>
    /// The spawned level is found through the parent of its "Check" object; race 2 gives
    /// Level_crash3 placed at the crash spawn point.
    /// </summary>
    [Fact]
    public void Race_startup_paints_the_car_and_spawns_level_and_car_locked()
    {
        // car_color 9 must pick car_tex[9] for the car material.
        PlayerPrefs.SetInt("car_color", 9);
        LoadRace(2);
        RCCCarChangeMy change = Find<RCCCarChangeMy>();

        Assert.Same(change.car_tex[9], change.car_material.mainTexture);
        GameObject level = GameObject.FindGameObjectWithTag("Check").transform.parent.gameObject;
        Assert.Equal("Level_crash3(Clone)", level.name);
        Assert.Equal(change.crash_point.transform.position, level.transform.position);
        // The car starts at the "start" object with control withheld, and the pause and seven
        // control buttons stay hidden until the countdown ends.
        Assert.Equal(GameObject.FindGameObjectWithTag("start").transform.position, Car.transform.position);
        Assert.False(Car.GetComponent<RCCCarControllerV2>().canControl);
        Assert.False(change.bottom_pause.activeSelf);
        Assert.DoesNotContain(change.bottom_controls.Take(7), button => button.activeSelf);
    }

    [Fact]
    public void Countdown_shows_3_2_1_0_then_hands_over_control_clock_gear_and_camera()
    {
        Manager manager = LoadRace(4);
        RCCCarChangeMy change = Find<RCCCarChangeMy>();

        // Records each distinct countdown text until confirm_play drops below 1, so the shown
        // sequence must be exactly 3, 2, 1, 0.
        change.start_timer();
        var shown = new List<string>();
        while (change.confirm_play >= 1)
        {
            Engine.Frame();
            if (shown.LastOrDefault() != change.timer_start.text) shown.Add(change.timer_start.text);
        }

        Assert.Equal(new[] { "3", "2", "1", "0" }, shown);
        RCCCarControllerV2 controller = Car.GetComponent<RCCCarControllerV2>();
        Assert.True(controller.canControl);
        Assert.True(controller.engine_on);
        Assert.True(manager.timer_scripty.enabled);
        // Race 4's clock starts at 90 seconds, the same 01 : 30 shown in its intro text.
        Assert.Equal(90f, manager.timer_scripty.time_left);
        Assert.True(manager.Clock.activeSelf);
        Assert.True(controller.low_gear);
        RCCCamManager cameras = change.GetComponent<RCCCamManager>();
        Assert.True(cameras.enabled);
        Assert.Same(Car.transform, cameras.target);
        Assert.Same(Car.transform, change.GetComponent<RCCCarCamera>().playerCar);
        // Camera mode 1 is expected after the countdown, with both camera scripts aimed at the
        // spawned car.
        Assert.Equal(1, cameras.cameraMode);
        Assert.True(change.bottom_pause.activeSelf);
        Assert.All(change.bottom_controls.Take(7), button => Assert.True(button.activeSelf));
    }

    /// <summary>
    /// Cars are numbered 0 to 7; Next_car saves the new index under Cur_car, and the next spawned
    /// car takes that index.
    /// </summary>
    [Fact]
    public void Next_car_cycles_0_to_7_is_saved_and_comes_in_the_next_race()
    {
        Manager manager = LoadRace(4);
        RCCCarChangeMy change = Find<RCCCarChangeMy>();
        // Three presses from car 0 give car 3.
        for (int press = 0; press < 3; press++) change.Next_car();
        Assert.Equal(3, PlayerPrefs.GetInt("Cur_car"));

        manager.Rest_confirm();
        manager.Restart_yes();
        Engine.Frame();
        Assert.Equal("Car3(Clone)", Car.name);

        change = Find<RCCCarChangeMy>();
        // From car 7 one press wraps to 0.
        change.Current_car = 7;
        change.Next_car();
        Assert.Equal(0, PlayerPrefs.GetInt("Cur_car"));
    }

    /// <summary>
    /// Startup reads several saved keys and rewrites cur_ads to 0.
    /// </summary>
    [Fact]
    public void Race_manager_startup_applies_the_saved_settings_and_the_modes_texts()
    {
        PlayerPrefs.SetInt("Qua_level", 3);
        PlayerPrefs.SetInt("cur_ads", 5);
        PlayerPrefs.SetInt("an_level", 2);
        PlayerPrefs.SetInt("lang", 1);
        PlayerPrefs.SetInt("shadow", 1);

        Manager manager = LoadRace(4);

        // A saved Qua_level of 3 is expected to give quality level 1.
        Assert.Equal(1, QualitySettings.GetQualityLevel());
        Assert.Equal(0, PlayerPrefs.GetInt("cur_ads"));
        Assert.Equal(AnisotropicFiltering.ForceEnable, QualitySettings.anisotropicFiltering);
        // lang 1 gives Cyrillic texts for race 4's intro, start and pause titles.
        Assert.Equal("Пройдите уровень за 01 : 30 через все контрольные точки ", manager.text_intro.text);
        Assert.Equal("КОНТРОЛЬНЫЕ ТОЧКИ", manager.start_text.text);
        Assert.Equal("ПАУЗА", manager.title_text_pause.text);
        // shadow 1 turns the light's shadows off.
        Assert.Equal(LightShadows.None, manager.light_fl.shadows);
        Assert.Equal("00", manager.cur_text_point.text);
        Assert.Equal("06", manager.all_text_point.text);
        Assert.True(Car.GetComponent<RCCCarControllerV2>().car_sound);
        // Race 4 counts 6 checkpoints, shown as "00" of "06", and only the start panel is visible.
        AssertOnly(manager.Panels_[0], manager.Panels_.Take(8).ToArray());
    }

    [Fact]
    public void Escape_pauses_and_resume_undoes_it()
    {
        Manager manager = LoadRace(4);
        Go();
        RCCCarControllerV2 controller = Car.GetComponent<RCCCarControllerV2>();

        // Escape is simulated as a held key for one frame; pause sets timeScale to 0 and turns off
        // the car controller, its sound and mobile input.
        Input.keysHeld.Add(KeyCode.Escape);
        Engine.Frame();
        Assert.Equal(0f, Time.timeScale);
        Assert.False(controller.enabled || controller.car_sound || controller.mobileController);
        AssertOnly(manager.Panels_[1], manager.Panels_.Take(8).ToArray());

        // Resume must restore all three car flags and hide all eight panels, not just the pause
        // panel.
        manager.Resume();
        Assert.Equal(1f, Time.timeScale);
        Assert.True(controller.enabled && controller.car_sound && controller.mobileController);
        Assert.DoesNotContain(manager.Panels_.Take(8), panel => panel.activeSelf);
    }

    /// <summary>
    /// Declining a restart returns to the pause panel; accepting reloads the race, so a new Manager
    /// exists after one frame.
    /// </summary>
    [Fact]
    public void Restart_asks_then_reloads_the_level_or_goes_back_to_free_ride()
    {
        Manager manager = LoadRace(4);
        Go();

        manager.Rest_confirm();
        AssertOnly(manager.Panels_[2], manager.Panels_.Take(8).ToArray());
        manager.Restart_no();
        AssertOnly(manager.Panels_[1], manager.Panels_.Take(8).ToArray());
        manager.Restart_yes();
        Engine.Frame();
        Assert.NotSame(manager, Find<Manager>());
        Assert.Equal("Level_checkpoint3(Clone)", GameObject.FindGameObjectWithTag("start").transform.parent.gameObject.name);

        // With be_mode_free set, restart goes back to free ride instead: mode becomes 1, the flag
        // is cleared and Level_free spawns on the next frame.
        PlayerPrefs.SetInt("be_mode_free", 1);
        Find<Manager>().Restart_yes();
        Assert.Equal(1, PlayerPrefs.GetInt("mode"));
        Assert.Equal(0, PlayerPrefs.GetInt("be_mode_free"));
        Engine.Frame();
        Assert.Equal("Level_free(Clone)", GameObject.FindGameObjectWithTag("start").transform.parent.gameObject.name);
    }

    /// <summary>
    /// Exit follows the same confirm pattern as restart, and its result depends on be_mode_free.
    /// </summary>
    [Fact]
    public void Exit_asks_then_goes_back_to_free_ride_or_to_the_menu()
    {
        Manager manager = LoadRace(4);
        Go();

        manager.Exit_confirm();
        AssertOnly(manager.Panels_[3], manager.Panels_.Take(8).ToArray());
        manager.Exitt_no();
        AssertOnly(manager.Panels_[1], manager.Panels_.Take(8).ToArray());

        // In free-ride mode Exit_yes stays in the scene: the race's checkpoints are removed, time
        // runs again and the car is driveable.
        PlayerPrefs.SetInt("be_mode_free", 1);
        manager.Exit_yes();
        Assert.Equal(1, PlayerPrefs.GetInt("mode"));
        Assert.Equal(0, PlayerPrefs.GetInt("be_mode_free"));
        Assert.Null(GameObject.FindGameObjectWithTag("Check"));
        Assert.Equal(1f, Time.timeScale);
        Assert.True(Car.GetComponent<RCCCarControllerV2>().enabled);

        // The flag is now 0, so a second Exit_yes leads to the menu after a frame.
        manager.Exit_yes();
        Engine.Frame();
        Assert.NotNull(Find<Menu>());
    }

    /// <summary>
    /// Game over stops the clock, removes checkpoints and detonators, freezes time and disables the
    /// car, then offers restart and exit confirms in slots 5 and 6.
    /// </summary>
    [Fact]
    public void Game_over_stops_the_race_and_shows_the_failure_panels()
    {
        Manager manager = LoadRace(4);
        Go();
        RCCCarControllerV2 controller = Car.GetComponent<RCCCarControllerV2>();

        manager.GameOver();

        Assert.False(manager.timer_scripty.enabled);
        Assert.Null(GameObject.FindGameObjectWithTag("Check"));
        Assert.Null(GameObject.FindGameObjectWithTag("detonator"));
        AssertOnly(manager.Panels_[4], manager.Panels_.Take(8).ToArray());
        Assert.True(manager.fon_image[1].activeSelf);
        Assert.False(controller.enabled || controller.car_sound);
        Assert.Equal(0f, Time.timeScale);
        manager.Rest_over_confirm();
        AssertOnly(manager.Panels_[5], manager.Panels_.Take(8).ToArray());
        manager.Exit_over_confirm();
        AssertOnly(manager.Panels_[6], manager.Panels_.Take(8).ToArray());
    }

    /// <summary>
    /// With a 2 second limit the clock shows 00 : 01 after 30 frames and 00 : 00 after 91 more, and
    /// only then raises the game-over counter and panel 4.
    /// </summary>
    [Fact]
    public void Race_clock_counts_the_level_time_down_then_game_over()
    {
        Manager manager = LoadRace(4, minuts: 0f, secunds: 2f);
        Go();

        Engine.Frame(30);
        Assert.Equal("00 : 01", manager.timer_scripty.timer_text.text);
        Assert.Equal(0, manager.cuurrent_game_over);
        Engine.Frame(91);
        Assert.Equal("00 : 00", manager.timer_scripty.timer_text.text);
        Assert.Equal(1, manager.cuurrent_game_over);
        Assert.True(manager.Panels_[4].activeSelf);
    }

    /// <summary>
    /// Finishing race 4 marks level_3 completed (2) and opens level_4 (1), then slows time after a
    /// few frames.
    /// </summary>
    [Fact]
    public void Finish_saves_progress_shows_the_panel_and_OK_leaves()
    {
        Manager manager = LoadRace(4);
        Go();

        Engine.Drive(Car, GameObject.FindGameObjectWithTag("Finish"));
        Assert.Equal(2, PlayerPrefs.GetInt("level_3"));
        Assert.Equal(1, PlayerPrefs.GetInt("level_4"));
        AssertOnly(manager.Panels_[7], manager.Panels_.Take(8).ToArray());
        Assert.Equal(2, manager.script_open.open[3]);
        Assert.False(manager.timer_scripty.enabled);
        Engine.Frame(10);
        Assert.True(Time.timeScale < 1f);
        // Outside free ride OK_finish requests scene 0.
        manager.OK_finish();
        Assert.Equal(0, Application.levelAsked);

        // In free ride OK_finish instead clears the arrow and checkpoints, restores normal time
        // and requests no scene, leaving levelAsked at -1.
        manager = LoadRace(4);
        Go();
        Engine.Drive(Car, GameObject.FindGameObjectWithTag("Finish"));
        PlayerPrefs.SetInt("be_mode_free", 1);
        manager.OK_finish();
        Assert.Equal(1, PlayerPrefs.GetInt("mode"));
        Assert.Null(GameObject.FindGameObjectWithTag("ARROW"));
        Assert.Null(GameObject.FindGameObjectWithTag("Check"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(-1, Application.levelAsked);
    }

    /// <summary>
    /// Each counter starts at "00" and shows its new value padded to two digits.
    /// </summary>
    [Fact]
    public void Race_counters_go_up_by_one_with_two_digits()
    {
        Manager manager = LoadRace(4);

        manager.add_check();
        manager.add_ring();
        manager.add_crah();

        Assert.Equal("01", manager.cur_text_point.text);
        Assert.Equal("01", manager.cur_text_ring.text);
        Assert.Equal("01", manager.cur_text_carh.text);
    }

    /// <summary>
    /// mode_sound flips the car's sound and saves 1 for off and 0 for on, the same meaning the menu
    /// uses.
    /// </summary>
    [Fact]
    public void Car_sound_switch_toggles_and_is_saved()
    {
        Manager manager = LoadRace(4);
        RCCCarControllerV2 controller = Car.GetComponent<RCCCarControllerV2>();

        manager.mode_sound();
        Assert.False(controller.car_sound);
        Assert.Equal(1, PlayerPrefs.GetInt("mode_sound"));
        manager.mode_sound();
        Assert.True(controller.car_sound);
        Assert.Equal(0, PlayerPrefs.GetInt("mode_sound"));
    }

    /// <summary>
    /// Race 1 is free ride; the offer panel reads the race's mode, level, time and status from
    /// prefs.
    /// </summary>
    [Fact]
    public void Race_offer_in_free_ride_shows_the_race_and_starts_it_with_its_time()
    {
        Manager manager = LoadRace(1);
        // What the race offer saves for its race before it shows the panel.
        PlayerPrefs.SetInt("stage", 1);
        PlayerPrefs.SetInt("mode", 4);
        PlayerPrefs.SetInt("nomber_level", 2);
        PlayerPrefs.SetFloat("minuts", 1f);
        PlayerPrefs.SetFloat("secunds", 30f);
        PlayerPrefs.SetInt("st_level", 2);

        // Shows the panel and fills its texts; nomber_level 2 is shown as level 3, and st_level 2
        // reads as passed.
        manager.unhide_Panel_race();
        manager.Prinel_info_race();
        Assert.True(manager.panel_race.activeSelf);
        Assert.Equal("Checkpoint level: 3", manager.panel_race_text_title.text);
        Assert.EndsWith("Time: 1 : 30", manager.panel_race_text_info.text);
        Assert.Equal("Status: passed", manager.panel_race_status_race.text);
        manager.hide_Panel_race();
        Assert.False(manager.panel_race.activeSelf);
        // Cancelling leaves only the start panel visible.
        manager.cancel_exit_for_start();
        AssertOnly(manager.Panels_[0], manager.Panels_.Take(8).ToArray());

        manager.unhide_Panel_race();
        // Starting keeps the saved time, marks be_mode_free so finishing or exiting returns to
        // free ride, and spawns Level_checkpoint2 on the next frame.
        manager.Buttom_start_race();
        Assert.False(manager.panel_race.activeSelf);
        Assert.Equal(1f, PlayerPrefs.GetFloat("minuts"));
        Assert.Equal(30f, PlayerPrefs.GetFloat("secunds"));
        Assert.Equal(1, PlayerPrefs.GetInt("be_mode_free"));
        Engine.Frame();
        Assert.Equal("Level_checkpoint2(Clone)", GameObject.FindGameObjectWithTag("Check").transform.parent.gameObject.name);
    }

    /// <summary>
    /// add_adssss only counts, raising cur_ads to 1; an ad is shown only when view_ads is called.
    /// </summary>
    [Fact]
    public void Ads_are_counted_and_shown()
    {
        Manager manager = LoadRace(4);

        manager.add_adssss();
        Assert.Equal(1, PlayerPrefs.GetInt("cur_ads"));
        Assert.Equal(0, manager.show_ads.shown);
        manager.view_ads();
        Assert.Equal(1, manager.show_ads.shown);
    }

    [Fact]
    public void Reward_is_shown_and_closed_and_the_bonus_message_shown()
    {
        // Level 6 shows reward entry 2 and hides the reward button once the panel is open.
        Manager manager = LoadRace(4, level: 6);

        manager.Nagrads_view();
        Assert.True(manager.panel_nagrads.activeSelf);
        Assert.True(manager.nagrads[2].activeSelf);
        Assert.False(manager.buttom_nagrad.activeSelf);
        manager.Clouse_nag();
        Assert.False(manager.panel_nagrads.activeSelf);
        manager.View_nag();
        Assert.True(manager.messenge_bonus.activeSelf);
    }

    /// <summary>
    /// The G key switches the low gear on, saves D_gear as 1 and swaps the gear icons.
    /// </summary>
    [Fact]
    public void Lights_low_gear_cone_image_and_menu()
    {
        Manager manager = LoadRace(4);
        RCCCarControllerV2 controller = Car.GetComponent<RCCCarControllerV2>();

        manager.LIGHTING();
        Assert.True(controller.lights_on);
        Input.keysHeld.Add(KeyCode.G);
        Engine.Frame();
        Assert.True(controller.low_gear);
        Assert.Equal(1, PlayerPrefs.GetInt("D_gear"));
        AssertOnly(manager.on_gear, manager.on_gear, manager.off_gear);
        // cone_im shows the cone image in place of the time icons.
        manager.cone_im();
        AssertOnly(manager.Cone_image, manager.Cone_image, manager.Time_icons);
        manager.Menu();
        Engine.Frame();
        Assert.NotNull(Find<Menu>());
    }

    /// <summary>
    /// Race 6 shows one ring at a time; the "ARROW" object points at the current ring.
    /// </summary>
    [Fact]
    public void Ring_race_shows_rings_one_after_another_counts_the_lap_and_shows_the_finish()
    {
        Manager manager = LoadRace(6);
        Ring_race race = Find<Ring_race>();
        Transform pointer = GameObject.FindGameObjectWithTag("ARROW").transform;

        Engine.Frame();
        Assert.True(race.targget[0].GetComponent<Renderer>().enabled);
        Assert.False(race.targget[1].GetComponent<Renderer>().enabled);
        // The arrow's forward vector must match the normalised direction to ring 0 in x and z, to
        // three decimal places.
        Vector3 way = race.targget[0].position - pointer.position;
        float length = MathF.Sqrt(way.x * way.x + way.y * way.y + way.z * way.z);
        Assert.Equal(way.x / length, pointer.forward.x, 3);
        Assert.Equal(way.z / length, pointer.forward.z, 3);

        Engine.Drive(Car, race.targget[0].gameObject);
        Engine.Frame();
        // Passing ring 0 advances the target to 1 and makes ring 1 visible.
        Assert.Equal(1, race.current_tarrget);
        Assert.True(race.targget[1].GetComponent<Renderer>().enabled);
        // Passing rings 0 to 7 completes one lap, so the lap counter reads "01".
        for (int ring = 1; ring <= 7; ring++) Engine.Drive(Car, race.targget[ring].gameObject);
        Assert.Equal("01", manager.cur_text_ring.text);
        // After rings 9 to 14 the finish mesh and ring 15 become visible.
        for (int ring = 9; ring <= 14; ring++) Engine.Drive(Car, race.targget[ring].gameObject);
        Engine.Frame();
        Assert.True(race.finish_mesh.activeSelf);
        Assert.True(race.targget[15].GetComponent<Renderer>().enabled);
    }

    /// <summary>
    /// Taking the pickup shows the bonus message, hides it and saves car_103, which keeps it out of
    /// later loads of race 1 and unlocks tuning slot 3 in the menu.
    /// </summary>
    [Fact]
    public void Bonus_pickup_is_taken_stays_gone_and_unlocks_its_tuning_slot()
    {
        LoadRace(1);
        bonus pickup = Find<bonus>();

        Engine.Drive(Car, pickup.gameObject);

        Assert.True(Find<Manager>().messenge_bonus.activeSelf);
        Assert.False(pickup.gameObject.activeSelf);
        Assert.Equal(1, PlayerPrefs.GetInt("car_103"));
        LoadRace(1);
        Assert.Null(Find<bonus>());
        LoadMenu();
        Assert.False(Find<Tuning>().locking_tuning[3].activeSelf);
    }

    /// <summary>
    /// Race 0 holds a cone that starts white; after Crash and one frame its animator is enabled.
    /// </summary>
    [Fact]
    public void Cone_is_painted_white_and_its_animator_runs_after_a_crash()
    {
        LoadRace(0);
        Restart cone = Find<Restart>();
        Assert.Equal(Color.white, cone.conus.GetComponent<Renderer>().material.color);

        cone.Crash();
        Engine.Frame();

        Assert.True(cone.conus.GetComponent<Animator>().enabled);
    }
}
