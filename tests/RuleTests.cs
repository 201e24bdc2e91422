/*
 * Tests of the menu and race scenes, built on the SceneTest helpers: LoadMenu or LoadRace loads a
 * scene, Go runs the countdown, and Engine.Drive or Engine.Frame move the play forward. The tests
 * check counters, saved progress, rewards, ads, quality, audio, gear, the ring race, the clock and
 * the panels. Saved values and Time.timeScale are shared state. The base constructor clears the
 * saved values and resets the time scale before each test, and the tests run one at a time.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules that the menu and race scenes rest on, related cases grouped, and the mended faults
/// that MenuTests and RaceTests do not reach.
/// </summary>
public class RuleTests : SceneTest
{
    [Fact]
    public void Counters_show_two_digits_below_ten_and_the_number_from_ten()
    {
        // In mode 2 the crash total already reads "12" and the current crash count reads "00"
        // before any add call.
        Manager manager = LoadRace(2);
        Assert.Equal("12", manager.all_text_crah.text);
        Assert.Equal("00", manager.cur_text_carh.text);

        // Each add method is paired by index with the text it drives, so the two arrays must keep
        // the same order and length.
        Action[] adds = { manager.add_check, manager.add_ring, manager.add_crah };
        UnityEngine.UI.Text[] shown = { manager.cur_text_point, manager.cur_text_ring, manager.cur_text_carh };
        for (int i = 0; i < adds.Length; i++)
        {
            // Nine calls give "09" and the tenth gives "10", so each counter is checked on both
            // sides of the two-digit padding.
            for (int call = 0; call < 9; call++) adds[i]();
            Assert.Equal("09", shown[i].text);
            adds[i]();
            Assert.Equal("10", shown[i].text);
        }
    }

    [Theory]
    [InlineData(5f, 7f, "05 : 07")]
    [InlineData(5f, 30f, "05 : 30")]
    [InlineData(12f, 45f, "12 : 45")]
    [InlineData(12f, 5f, "12 : 05")]
    public void Intro_shows_the_level_time_as_minutes_and_seconds(float minuts, float secunds, string time)
    {
        // LoadRace passes the minutes and seconds to the level button, and the intro pads each
        // part to two digits: 12 and 5 give "12 : 05".
        Manager manager = LoadRace(4, minuts: minuts, secunds: secunds);

        Assert.Equal("Complete level for the " + time + " through all the control points", manager.text_intro.text);
    }

    /// <summary>
    /// LoadRace defaults to level 3, so finishing it saves level_3 as 2. level_4 is raised to 1
    /// unless it already holds more: 0 becomes 1, 1 stays 1, and 2 stays 2.
    /// </summary>
    [Theory]
    [InlineData(0, 1)]
    [InlineData(1, 1)]
    [InlineData(2, 2)]
    public void Finish_opens_the_next_level_and_keeps_it_completed(int next_before, int next_after)
    {
        // The value is saved before the scene loads, so it is already in place when the finish is
        // reached.
        PlayerPrefs.SetInt("level_4", next_before);
        LoadRace(4);
        Go();

        Engine.Drive(Car, GameObject.FindGameObjectWithTag("Finish"));

        Assert.Equal(2, PlayerPrefs.GetInt("level_3"));
        Assert.Equal(next_after, PlayerPrefs.GetInt("level_4"));
    }

    [Fact]
    public void Level_grid_opens_level_0_at_first_launch_and_marks_stages_and_cars_at_their_last_levels()
    {
        // With nothing saved, loading the menu opens level 0 (level_0 = 1), and only its open
        // marker shows on the grid.
        LoadMenu();
        Open_close grid = Find<Open_close>();
        Assert.Equal(1, PlayerPrefs.GetInt("level_0"));
        // AssertOnly's first argument is the object expected to be active, and the rest are the
        // set checked, so that object is listed again.
        AssertOnly(grid.Levels_open[0], grid.Levels_open[0], grid.Levels_clouse[0], grid.Levels_complite[0]);

        // Levels 9, 19 and 29 close stages 0 to 2. Saving each as 2 marks those stages as 2, while
        // stage 3 stays 0 and car_21 stays 0.
        PlayerPrefs.SetInt("level_9", 2);
        PlayerPrefs.SetInt("level_19", 2);
        PlayerPrefs.SetInt("level_29", 2);
        // Each LoadMenu reloads scene 0, so the grid reads the values saved just before it.
        LoadMenu();
        Assert.Equal(new[] { 2, 2, 2, 0 }, Enumerable.Range(0, 4).Select(stage => PlayerPrefs.GetInt("int_stage_" + stage)));
        Assert.Equal(0, PlayerPrefs.GetInt("car_21"));

        // Completing level 39 marks stage 3 and sets all three cars to 1.
        PlayerPrefs.SetInt("level_39", 2);
        LoadMenu();
        Assert.Equal(2, PlayerPrefs.GetInt("int_stage_3"));
        Assert.Equal(new[] { 1, 1, 1 }, new[] { "car_21", "car_105", "car_208" }.Select(PlayerPrefs.GetInt));
    }

    [Fact]
    public void Rewards_belong_to_their_level_ids_only()
    {
        // Reward i belongs to ids[i], so the ids must stay in the same order as the first rewards
        // in nagrads.
        int[] ids = { 0, 2, 6, 9, 12, 16, 19, 23, 27, 29, 100 };
        Manager manager = LoadRace(4);
        GameObject[] rewards = manager.nagrads.Take(ids.Length).ToArray();

        for (int i = 0; i < ids.Length; i++)
        {
            manager.id_lev = ids[i];
            manager.Nagrads_view();
            AssertOnly(rewards[i], rewards);
            // The reward is hidden again so that the next check sees only its own reward active.
            rewards[i].SetActive(false);
        }
        manager.Clouse_nag();
        manager.buttom_nagrad.SetActive(true);
        // Level 5 is not in the list. Even with the panel closed and the reward button forced on,
        // viewing rewards leaves the panel, the button and every reward hidden.
        manager.id_lev = 5;
        manager.Nagrads_view();
        Assert.False(manager.panel_nagrads.activeSelf);
        Assert.False(manager.buttom_nagrad.activeSelf);
        Assert.DoesNotContain(rewards, reward => reward.activeSelf);
    }

    [Fact]
    public void Every_third_ad_call_shows_an_interstitial_and_starts_the_count_again()
    {
        Manager manager = LoadRace(4);

        // The count is kept in "cur_ads". The third call shows one interstitial and resets the
        // count to 0, so a fourth call counts from 1 and shows nothing.
        manager.add_adssss();
        manager.add_adssss();
        Assert.Equal(0, manager.show_ads.shown);
        manager.add_adssss();
        Assert.Equal(1, manager.show_ads.shown);
        Assert.Equal(0, PlayerPrefs.GetInt("cur_ads"));
        manager.add_adssss();
        Assert.Equal(1, manager.show_ads.shown);
    }

    [Theory]
    [InlineData(1, 0)]
    [InlineData(3, 1)]
    [InlineData(0, 3)]
    [InlineData(5, 5)]
    [InlineData(2, 4)]
    public void Saved_quality_maps_to_a_quality_level_and_other_codes_keep_it(int saved, int level)
    {
        // Level 4 is set first, so a code that changes nothing is seen as still 4. Codes 0, 1, 3
        // and 5 give levels 3, 0, 1 and 5, while code 2 leaves the level at 4.
        QualitySettings.SetQualityLevel(4);
        PlayerPrefs.SetInt("Qua_level", saved);

        LoadRace(4);

        Assert.Equal(level, QualitySettings.GetQualityLevel());
    }

    [Fact]
    public void Menu_volumes_saved_as_0_start_at_0_2_with_the_engine_at_half()
    {
        // With nothing saved the volumes read as 0. The menu then starts music and clicks at 0.2
        // and the engine at half of that, 0.1.
        Menu menu = LoadMenu();

        Assert.Equal(0.2f, menu.voliume_music.value);
        Assert.Equal(0.2f, menu.source.volume);
        Assert.Equal(0.2f, menu.click_source.volume);
        Assert.Equal(0.1f, menu.engine_source.volume);
    }

    [Fact]
    public void Music_and_sound_switches_wrap_from_off_to_on()
    {
        // A saved 1 means off, so both sources start muted, and one call to each switch moves it
        // to 0.
        PlayerPrefs.SetInt("mode_musik", 1);
        PlayerPrefs.SetInt("mode_sound", 1);
        Menu menu = LoadMenu();
        Assert.True(menu.source.mute && menu.click_source.mute);

        menu.music_set();
        menu.sound_set();

        Assert.Equal(0, PlayerPrefs.GetInt("mode_musik"));
        Assert.Equal(0, PlayerPrefs.GetInt("mode_sound"));
        Assert.False(menu.source.mute || menu.click_source.mute || menu.engine_source.mute);
        AssertOnly(menu.music_on, menu.music_on, menu.music_off);
        AssertOnly(menu.sound_on, menu.sound_on, menu.sound_off);
    }

    [Fact]
    public void Low_gear_toggles_on_then_off()
    {
        Manager manager = LoadRace(4);
        RCCCarControllerV2 controller = Car.GetComponent<RCCCarControllerV2>();

        // Two calls toggle the low gear on and then off again, leaving D_gear at 0 and only the
        // off icon shown.
        manager.Chenge_gear_down();
        manager.Chenge_gear_down();

        Assert.Equal(0, PlayerPrefs.GetInt("D_gear"));
        Assert.False(controller.low_gear);
        AssertOnly(manager.off_gear, manager.on_gear, manager.off_gear);
    }

    [Fact]
    public void Ring_race_in_mode_5_keeps_rings_hidden_but_passable_and_shows_the_last()
    {
        Manager manager = LoadRace(5);
        Ring_race race = Find<Ring_race>();
        Assert.Equal("02", manager.all_text_ring.text);

        // After one frame the first ring is invisible but still has its collider on, while the
        // second ring's collider is off.
        Engine.Frame();
        Assert.False(race.targget[0].GetComponent<Renderer>().enabled);
        Assert.True(race.targget[0].GetComponent<BoxCollider>().enabled);
        Assert.False(race.targget[1].GetComponent<BoxCollider>().enabled);
        // The step jumps from 7 to 9, so the car drives through rings 0–7 and 9–14 (fifteen in
        // all) but not ring 8. Ring 15 and the finish mesh show afterwards.
        for (int ring = 0; ring <= 14; ring = ring == 7 ? 9 : ring + 1) Engine.Drive(Car, race.targget[ring].gameObject);
        Engine.Frame();
        Assert.True(race.targget[15].GetComponent<Renderer>().enabled);
        Assert.True(race.finish_mesh.activeSelf);
    }

    [Fact]
    public void Ring_race_hides_every_ring_of_a_level_with_fewer_than_sixteen()
    {
        LoadRace(6);
        Ring_race race = Find<Ring_race>();
        // Trimming the rings to five checks that a list shorter than sixteen is hidden in full,
        // with both renderer and collider off.
        race.targget = race.targget.Take(5).ToArray();

        race.hide_all_point();

        Assert.DoesNotContain(race.targget, ring => ring.GetComponent<Renderer>().enabled || ring.GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void Clock_calls_game_over_only_once()
    {
        // With a clock of 0:01, 61 frames run it out and game over is counted once.
        Manager manager = LoadRace(4, minuts: 0f, secunds: 1f);
        Go();
        Engine.Frame(61);
        Assert.Equal(1, manager.cuurrent_game_over);

        // The count is reset, the timer re-enabled and the time scale restored, so the next frames
        // show that the clock does not call game over a second time.
        manager.cuurrent_game_over = 0;
        manager.timer_scripty.enabled = true;
        Time.timeScale = 1f;
        Engine.Frame(60);

        Assert.Equal(0, manager.cuurrent_game_over);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void Clock_does_not_count_while_paused()
    {
        Manager manager = LoadRace(4);
        Go();
        Engine.Frame();
        // Pause freezes time_left for 120 frames, and after Resume a single frame lowers it.
        manager.Pause();
        float left = manager.timer_scripty.time_left;

        Engine.Frame(120);
        Assert.Equal(left, manager.timer_scripty.time_left);
        manager.Resume();
        Engine.Frame();
        Assert.True(manager.timer_scripty.time_left < left);
    }

    [Fact]
    public void Clock_stops_when_a_race_started_in_free_ride_is_left()
    {
        Manager manager = LoadRace(6, minuts: 0f, secunds: 5f);
        // The free-ride flag is saved after loading. Escape is held for a frame, then the exit is
        // confirmed, and later frames bring no game over and keep the time scale at 1.
        PlayerPrefs.SetInt("be_mode_free", 1);
        Go();
        Input.keysHeld.Add(KeyCode.Escape);
        Engine.Frame();
        manager.Exit_confirm();
        manager.Exit_yes();

        Engine.Frame(360);
        Assert.Equal(0, manager.cuurrent_game_over);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void Clock_starts_anew_from_the_saved_time_for_each_mode()
    {
        Manager manager = LoadRace(4);
        Go();
        Timer timer = manager.timer_scripty;

        // The default 1 min 30 s gives 1 × 60 + 30 = 90. Each restart method resets time_left to
        // 90 after 60 frames have lowered it.
        foreach (Action restart in new Action[] { timer.Crash_cur, timer.Check_cur, timer.Trial_cur, timer.Ring_cur })
        {
            Engine.Frame(60);
            Assert.True(timer.time_left < 90f);
            restart();
            Assert.Equal(90f, timer.time_left);
        }
    }

    [Fact]
    public void Race_offer_status_1_shows_failed_and_every_mode_shows_its_texts_in_english()
    {
        Manager manager = LoadRace(4);
        PlayerPrefs.SetInt("st_level", 1);

        // The mode is saved after loading, so each Prinel_info_race call reads the newly saved
        // mode. The time shows unpadded as "1 : 30", unlike the intro.
        foreach (int mode in new[] { 4, 5, 7, 8, 9 })
        {
            PlayerPrefs.SetInt("mode", mode);
            manager.Prinel_info_race();
            Assert.Equal("Status: failed", manager.panel_race_status_race.text);
            Assert.EndsWith(" level: 4", manager.panel_race_text_title.text);
            Assert.EndsWith("Time: 1 : 30", manager.panel_race_text_info.text);
        }
    }

    [Fact]
    public void No_in_free_ride_after_a_failed_race_brings_back_the_pause_screen()
    {
        Manager manager = LoadRace(4);
        PlayerPrefs.SetInt("be_mode_free", 1);
        Go();
        // In free ride, after a game over and a confirmed exit, reopening the exit prompt and
        // answering no shows Panels_[1] with time stopped.
        manager.GameOver();
        manager.Exit_over_confirm();
        manager.Exit_yes();

        manager.Exit_confirm();
        manager.Exitt_no();
        Assert.True(manager.Panels_[1].activeSelf);
        Assert.Equal(0f, Time.timeScale);
    }

    [Fact]
    public void Neither_no_nor_escape_after_game_over_or_finish_brings_back_the_pause_screen()
    {
        Action escape = () => { Input.keysHeld.Add(KeyCode.Escape); Engine.Frame(); };
        Manager manager = LoadRace(4);
        Go();
        manager.GameOver();
        // After a game over, none of the three ways to say no brings back Panels_[1].
        foreach (Action no in new Action[] { manager.Restart_no, manager.Exitt_no, escape })
        {
            manager.Rest_over_confirm();
            no();
            Assert.False(manager.Panels_[1].activeSelf);
        }

        manager = LoadRace(4);
        Go();
        Engine.Drive(Car, GameObject.FindGameObjectWithTag("Finish"));
        // After the finish, the same three ways keep Panels_[7] shown and Panels_[1] hidden.
        foreach (Action no in new Action[] { manager.Restart_no, manager.Exitt_no, escape })
        {
            no();
            Assert.False(manager.Panels_[1].activeSelf);
            Assert.True(manager.Panels_[7].activeSelf);
        }
    }
}
