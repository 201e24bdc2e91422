/*
 * Drives the menu scene through the public fields and methods of the component that runs it, one
 * scenario per test. Each test seeds PlayerPrefs before LoadMenu so that startup reads those
 * values. It then calls the same methods the buttons would, and checks the visible objects, audio
 * sources, quality settings and saved keys. AssertOnly takes the object expected active first,
 * then the group it is checked within. Later tests also reach the tuning, paint, language,
 * level-grid and small helper components found in the loaded scene, and one test loads a race to
 * see that a menu choice carries over.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>What the menu scene offers, one test each.</summary>
public class MenuTests : SceneTest
{
    /// <summary>
    /// Saved keys use 1 to mean "off" for music, sound and the colour effect. With sound at 0.8 the
    /// engine source is expected at 0.4, half the interface sound volume.
    /// </summary>
    [Fact]
    public void Menu_startup_restores_the_saved_settings_and_plays_music()
    {
        PlayerPrefs.SetInt("fx_color", 1);
        PlayerPrefs.SetFloat("vol_music", 0.6f);
        PlayerPrefs.SetFloat("vol_sound", 0.8f);
        PlayerPrefs.SetInt("mode_musik", 1);
        PlayerPrefs.SetInt("mode_sound", 1);
        PlayerPrefs.SetInt("contr", 2);
        PlayerPrefs.SetInt("an_level", 1);

        Menu menu = LoadMenu();

        // fx_color 1 selects the second effect button and leaves the camera effect disabled.
        Assert.False(menu.butt_fx[0].activeSelf);
        Assert.True(menu.butt_fx[1].activeSelf);
        Assert.False(menu.fx_camera_fx.enabled);
        Assert.Equal(0.6f, menu.source.volume);
        Assert.Equal(0.8f, menu.click_source.volume);
        // Engine volume is half the saved sound volume: 0.8 / 2 = 0.4.
        Assert.Equal(0.4f, menu.engine_source.volume);
        Assert.True(menu.source.mute && menu.click_source.mute && menu.engine_source.mute);
        Assert.Equal(2, menu.current_controls);
        // an_level 1 maps to Disable; the texture test below gives the full mapping 0 Enable, 1
        // Disable, 2 ForceEnable.
        Assert.Equal(AnisotropicFiltering.Disable, QualitySettings.anisotropicFiltering);
        Assert.True(menu.source.isPlaying);
        // The playing clip must be one of the music array entries; which one is not fixed here.
        Assert.Contains(menu.source.clip, menu.music);
    }

    /// <summary>
    /// Each navigation call must leave exactly one of the seven main canvases active, whatever
    /// screen came before.
    /// </summary>
    [Fact]
    public void Menu_screens_show_exactly_the_asked_canvas()
    {
        // Control scheme 1 is saved so that opening Options can be checked to mark the second
        // control button.
        PlayerPrefs.SetInt("contr", 1);
        Menu menu = LoadMenu();
        GameObject[] canvases = { menu.canvas_main, menu.canvas_play, menu.canvas_garazh, menu.canvas_bay_car, menu.canvas_time_Attake, menu.canvas_options, menu.canvas_others };

        menu.Play();
        AssertOnly(menu.canvas_play, canvases);
        menu.Others();
        AssertOnly(menu.canvas_others, canvases);
        menu.Options();
        AssertOnly(menu.canvas_options, canvases);
        // Options always opens on the sound panel, whichever panel was shown last.
        AssertOnly(menu.panel_sound, menu.panel_sound, menu.panel_game, menu.panel_controls, menu.panel_graphics);
        // The current control scheme's button is made non-interactable so it reads as selected;
        // here scheme 1, the steering button.
        Assert.False(menu.buttom_stir.interactable);
        Assert.True(menu.buttom_arrow.interactable && menu.buttom_axis.interactable);
        menu.timeAttake();
        AssertOnly(menu.canvas_time_Attake, canvases);
        menu.BayCars();
        AssertOnly(menu.canvas_bay_car, canvases);
        menu.Garage();
        AssertOnly(menu.canvas_garazh, canvases);
        menu.main_menu();
        AssertOnly(menu.canvas_main, canvases);

        // Declining quit must hide the confirm panel without changing which canvas is shown;
        // accepting must request quit and also hide it.
        menu.Call_quit();
        Assert.True(menu.panel_quit.activeSelf);
        menu.No_quit();
        Assert.False(menu.panel_quit.activeSelf);
        AssertOnly(menu.canvas_main, canvases);
        menu.Call_quit();
        menu.quit();
        Assert.True(Application.quitAsked);
        Assert.False(menu.panel_quit.activeSelf);

        // Loading hides every main canvas, so canvas_load is the only screen left.
        menu.load();
        Assert.True(menu.canvas_load.activeSelf);
        Assert.DoesNotContain(canvases, canvas => canvas.activeSelf);
    }

    /// <summary>
    /// Tab i and level list i are paired by array position, so both arrays must keep the same order
    /// of the eight modes.
    /// </summary>
    [Fact]
    public void Mode_tabs_show_only_that_modes_level_list()
    {
        Menu menu = LoadMenu();
        GameObject[] lists = { menu.Level_parking, menu.Level_checkpoint, menu.Level_ring, menu.Level_sprint, menu.Level_navigation, menu.Level_trial, menu.Level_detonation, menu.Level_crash };
        Action[] tabs = { menu.Parking_mode, menu.Checkpoint_mode, menu.Ring_mode, menu.Sprint_mode, menu.Navigation_mode, menu.Trial_mode, menu.Detonatiom_mode, menu.Crash_mode };

        for (int i = 0; i < tabs.Length; i++)
        {
            tabs[i]();
            AssertOnly(lists[i], lists);
        }
    }

    /// <summary>
    /// Opening a panel also marks its own button: exactly that one button turns non-interactable
    /// and the other three stay clickable.
    /// </summary>
    [Fact]
    public void Options_panels_show_only_that_panel_with_its_button_marked()
    {
        Menu menu = LoadMenu();
        GameObject[] panels = { menu.panel_sound, menu.panel_game, menu.panel_controls, menu.panel_graphics };
        UnityEngine.UI.Button[] buttons = { menu.buttom_settimg_sound, menu.buttom_settimg_game, menu.buttom_settimg_controls, menu.buttom_settimg_graphics };
        Action[] opens = { menu.panel_sound_activet, menu.panel_game_activet, menu.panel_controls_activet, menu.panel_graphics_activet };

        for (int i = 0; i < opens.Length; i++)
        {
            opens[i]();
            AssertOnly(panels[i], panels);
            // Collects the indices of non-interactable buttons; for i = 2 the only allowed result
            // is {2}.
            Assert.Equal(new[] { i }, Enumerable.Range(0, buttons.Length).Where(b => !buttons[b].interactable));
        }
    }

    /// <summary>
    /// The saved contr value equals the scheme's position: arrow 0, steering 1, axis 2, matching
    /// the value read back at startup.
    /// </summary>
    [Fact]
    public void Control_scheme_is_saved_and_its_button_marked()
    {
        Menu menu = LoadMenu();
        Action[] schemes = { menu.Arrow_cur, menu.Stir_cur, menu.Axis_cur };
        UnityEngine.UI.Button[] buttons = { menu.buttom_arrow, menu.buttom_stir, menu.buttom_axis };

        for (int i = 0; i < schemes.Length; i++)
        {
            schemes[i]();
            Assert.Equal(i, PlayerPrefs.GetInt("contr"));
            Assert.Equal(new[] { i }, Enumerable.Range(0, buttons.Length).Where(b => !buttons[b].interactable));
        }
    }

    /// <summary>
    /// Starting from default prefs, each switch turns the channel off, saves 1 and swaps its on
    /// icon for its off icon; the sound switch mutes both the click and engine sources.
    /// </summary>
    [Fact]
    public void Music_and_sound_switches_mute_and_save_off()
    {
        Menu menu = LoadMenu();

        menu.music_set();
        Assert.Equal(1, PlayerPrefs.GetInt("mode_musik"));
        Assert.True(menu.source.mute);
        AssertOnly(menu.music_off, menu.music_on, menu.music_off);

        menu.sound_set();
        Assert.Equal(1, PlayerPrefs.GetInt("mode_sound"));
        Assert.True(menu.click_source.mute && menu.engine_source.mute);
        AssertOnly(menu.sound_off, menu.sound_on, menu.sound_off);
    }

    /// <summary>
    /// Slider values drive the sources and are written to prefs only by the two save calls; the
    /// sources are checked after one frame and both saves.
    /// </summary>
    [Fact]
    public void Volume_sliders_drive_the_sources_and_are_saved()
    {
        Menu menu = LoadMenu();
        menu.voliume_music.value = 0.5f;
        menu.voliume_sound.value = 0.7f;

        Engine.Frame();
        menu.Save_vol_music();
        menu.Save_vol_sound();

        Assert.Equal(0.5f, menu.source.volume);
        Assert.Equal(0.7f, menu.click_source.volume);
        // The engine source again gets half the sound slider: 0.7 / 2 = 0.35.
        Assert.Equal(0.35f, menu.engine_source.volume);
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("vol_music"));
        Assert.Equal(0.7f, PlayerPrefs.GetFloat("vol_sound"));
    }

    /// <summary>
    /// Checks that the saved fx_color is read by the race scene, not only applied in the menu.
    /// </summary>
    [Fact]
    public void Colour_filter_chosen_in_the_menu_reaches_the_race()
    {
        Menu menu = LoadMenu();

        menu.ch_fx_color();
        Assert.Equal(1, PlayerPrefs.GetInt("fx_color"));
        Assert.False(menu.fx_camera_fx.enabled);
        AssertOnly(menu.butt_fx[1], menu.butt_fx[0], menu.butt_fx[1]);

        // The race's camera effect is disabled because fx_color was left at 1 by the menu.
        Manager manager = LoadRace(4);
        Assert.False(manager.cam_fx.enabled);
    }

    /// <summary>
    /// Button order differs from the saved value: Enable saves 0 but marks button 1, Disable saves
    /// 1 and marks button 0, ForceEnable saves 2 and marks button 2.
    /// </summary>
    [Fact]
    public void Texture_filtering_is_set_and_saved()
    {
        Menu menu = LoadMenu();
        Action[] choices = { menu.set_en_tex, menu.set_dis_tex, menu.set_force_tex };
        AnisotropicFiltering[] filtering = { AnisotropicFiltering.Enable, AnisotropicFiltering.Disable, AnisotropicFiltering.ForceEnable };
        int[] marked = { 1, 0, 2 };

        for (int i = 0; i < choices.Length; i++)
        {
            choices[i]();
            Assert.Equal(filtering[i], QualitySettings.anisotropicFiltering);
            Assert.Equal(i, PlayerPrefs.GetInt("an_level"));
            Assert.Equal(new[] { marked[i] }, Enumerable.Range(0, 3).Where(b => !menu.ani_butt[b].interactable));
        }
    }

    /// <summary>
    /// Each call steps the saved resolution index and scales the screen width from the current
    /// resolution with integer maths, e.g. 1920 gives 1920 * 90 / 100 = 1728 at index 1 and 1536 at
    /// index 2.
    /// </summary>
    [Fact]
    public void Resolution_scale_cycles_and_is_saved()
    {
        Menu menu = LoadMenu();
        int width = Screen.currentResolution.width;

        menu.chenge_res();
        Assert.Equal(1, PlayerPrefs.GetInt("resolution"));
        Assert.Equal(width * 90 / 100, Screen.width);
        menu.chenge_res();
        Assert.Equal(width * 80 / 100, Screen.width);
        // Reloading the menu must reapply the saved index 2, so the 80 percent width survives a
        // scene load.
        menu = LoadMenu();
        Assert.Equal(width * 80 / 100, Screen.width);
        menu.chenge_res();
        Assert.Equal(3, PlayerPrefs.GetInt("resolution"));
        // From index 3 the next call wraps to 0 and restores the full width.
        menu.chenge_res();
        Assert.Equal(0, PlayerPrefs.GetInt("resolution"));
        Assert.Equal(width, Screen.width);
    }

    /// <summary>
    /// Each interface sound picks a fixed slot: start uses click[2] at full volume, click uses
    /// click[0], back uses click[1].
    /// </summary>
    [Fact]
    public void Interface_sounds_play_the_clip_of_that_click()
    {
        Menu menu = LoadMenu();

        menu.start_sound();
        Assert.Same(menu.click[2], menu.click_source.clip);
        Assert.Equal(1f, menu.click_source.volume);
        Assert.True(menu.click_source.isPlaying);
        Assert.True(menu.source.mute);
        menu.click_sound();
        Assert.Same(menu.click[0], menu.click_source.clip);
        menu.click_sound_back();
        Assert.Same(menu.click[1], menu.click_source.clip);
    }

    /// <summary>
    /// Delete runs in two steps: delete_save_all only opens a confirm panel, and nothing is cleared
    /// unless delete_save_yes follows.
    /// </summary>
    [Fact]
    public void Delete_save_asks_first_then_clears_everything_and_reloads()
    {
        PlayerPrefs.SetInt("level_5", 2);
        PlayerPrefs.SetInt("tuning", 3);
        PlayerPrefs.SetInt("car_color", 5);
        Menu menu = LoadMenu();

        menu.delete_save_all();
        Assert.True(menu.panel_confirm_delete.activeSelf);
        // Declining returns to the game settings panel and keeps every saved key.
        menu.delete_save_no();
        Assert.False(menu.panel_confirm_delete.activeSelf);
        Assert.True(menu.panel_game.activeSelf);
        Assert.Equal(2, PlayerPrefs.GetInt("level_5"));

        // Accepting clears progress keys at once and resets the garage visuals to stock: grey
        // rims, no body-kit parts, first paint texture.
        menu.delete_save_all();
        menu.delete_save_yes();
        Assert.Equal(0, PlayerPrefs.GetInt("level_5"));
        Assert.Equal(Color.gray, menu.tun_script.rims_material.color);
        Assert.DoesNotContain(menu.tun_script.tun_detal.Take(5), part => part.activeSelf);
        Assert.Same(menu.color_script.car_vinil[0], menu.color_script.car_sofi.mainTexture);
        // After one frame a new Menu instance exists, so the scene has reloaded; the tuning and
        // paint keys are checked only after that reload.
        Engine.Frame();
        Assert.NotSame(menu, Find<Menu>());
        Assert.Equal(0, PlayerPrefs.GetInt("tuning"));
        Assert.Equal(0, PlayerPrefs.GetInt("car_color"));
    }

    /// <summary>
    /// Select_car saves the chosen car under "Car"; a freshly loaded menu must restore it when the
    /// garage opens.
    /// </summary>
    [Fact]
    public void Chosen_car_is_saved_and_the_garage_opens_on_it()
    {
        Menu menu = LoadMenu();
        menu.Current_car = 5;

        menu.Select_car();
        Assert.Equal(5, PlayerPrefs.GetInt("Car"));
        menu.Garage();
        Assert.Equal(5, menu.Current_car);
        menu = LoadMenu();
        menu.Garage();

        Assert.Equal(5, menu.Current_car);
        Assert.True(menu.canvas_garazh.activeSelf);
    }

    /// <summary>
    /// lang 1 gives Cyrillic labels and lang 0 English; Set_lang switches from 1 to 0, saves it and
    /// moves the selected-language marker.
    /// </summary>
    [Fact]
    public void Language_sets_every_label_and_is_saved()
    {
        PlayerPrefs.SetInt("lang", 1);
        LoadMenu();
        Languge languge = Find<Languge>();
        Assert.Equal("играть", languge.Play_text.text);
        Assert.Equal("загрузка///", languge.Load_text.text);
        AssertOnly(languge.RUSSIA, languge.english, languge.RUSSIA);

        languge.Set_lang();

        Assert.Equal(0, PlayerPrefs.GetInt("lang"));
        Assert.Equal("play", languge.Play_text.text);
        Assert.Equal("Loading///", languge.Load_text.text);
        AssertOnly(languge.english, languge.english, languge.RUSSIA);
    }

    /// <summary>
    /// A level's saved value picks its tile: 1 shows the open tile, 2 the completed tile, and the
    /// other two tiles of that level stay hidden.
    /// </summary>
    [Fact]
    public void Level_grid_shows_open_and_completed_levels()
    {
        PlayerPrefs.SetInt("level_5", 1);
        PlayerPrefs.SetInt("level_6", 2);
        LoadMenu();
        Open_close grid = Find<Open_close>();

        AssertOnly(grid.Levels_open[5], grid.Levels_open[5], grid.Levels_clouse[5], grid.Levels_complite[5]);
        AssertOnly(grid.Levels_complite[6], grid.Levels_open[6], grid.Levels_clouse[6], grid.Levels_complite[6]);

        // After this call sequence all 40 levels, keys level_0 to level_39, are saved as
        // completed, and level_40 is left untouched at 0.
        grid.Open();
        grid.Get_id_open();
        grid.Set_id_open();
        grid.Set_id_complite();
        Assert.All(Enumerable.Range(0, 40), i => Assert.Equal(2, PlayerPrefs.GetInt("level_" + i)));
        AssertOnly(grid.Levels_complite[20], grid.Levels_open[20], grid.Levels_clouse[20], grid.Levels_complite[20]);
        Assert.Equal(0, PlayerPrefs.GetInt("level_40"));
    }

    /// <summary>
    /// Finish i is unlocked by key car_i, and car_color, car_vinil and out_color all share the same
    /// index from 0 to 23: twelve plain colours, then twelve camouflage ones.
    /// </summary>
    [Fact]
    public void Paint_shop_shows_unlocked_finishes_and_saves_the_choice_on_the_car()
    {
        PlayerPrefs.SetInt("car_5", 1);
        PlayerPrefs.SetInt("car_color", 7);
        LoadMenu();
        colorSerCar paint = Find<colorSerCar>();
        // car_5 = 1 hides the lock on finish 5 while finish 6 stays locked.
        Assert.False(paint.locking[5].activeSelf);
        Assert.True(paint.locking[6].activeSelf);
        Assert.Same(paint.car_vinil[7], paint.car_sofi.mainTexture);
        AssertOnly(paint.out_color[7], paint.out_color.Take(24).ToArray());

        Action[] finishes =
        {
            paint.Set_car_defuse, paint.Set_car_White, paint.Set_car_Black, paint.Set_car_Red, paint.Set_car_BLUE, paint.Set_car_green,
            paint.Set_car_Yellow, paint.Set_car_GAY, paint.Set_car_pink, paint.Set_car_Orange, paint.Set_car_Fiolet, paint.Set_car_LUME,
            paint.Set_camo_gray, paint.Set_camo_white, paint.Set_camo_black, paint.Set_camo_red, paint.Set_camo_blue, paint.Set_camo_green,
            paint.Set_camo_yellow, paint.Set_camo_gay, paint.Set_camo_pink, paint.Set_camo_orange, paint.Set_camo_fiolet, paint.Set_camo_lume,
        };
        // Selecting finish i must save i, put texture i on the car and move the selection outline
        // to slot i.
        for (int i = 0; i < finishes.Length; i++)
        {
            finishes[i]();
            Assert.Equal(i, PlayerPrefs.GetInt("car_color"));
            Assert.Same(paint.car_vinil[i], paint.car_sofi.mainTexture);
            AssertOnly(paint.out_color[i], paint.out_color.Take(24).ToArray());
        }

        // Unlocking everything writes car_1 to car_23; slot 0 has no key checked. The stock reset
        // sets the saved finish back to 0.
        paint.OPen_all_color();
        Assert.All(Enumerable.Range(1, 23), i => Assert.Equal(1, PlayerPrefs.GetInt("car_" + i)));
        paint.Set_stok_all();
        Assert.Equal(0, PlayerPrefs.GetInt("car_color"));
    }

    /// <summary>
    /// Tuning locks use keys car_100 onward and rim locks car_200 onward: car_103 frees body-kit
    /// slot 3 and car_205 frees rim slot 5.
    /// </summary>
    [Fact]
    public void Tuning_unlocks_and_saves_rims_and_body_kit()
    {
        PlayerPrefs.SetInt("car_103", 1);
        PlayerPrefs.SetInt("car_205", 1);
        PlayerPrefs.SetInt("rims_color", 4);
        PlayerPrefs.SetInt("tuning", 2);
        LoadMenu();
        Tuning tuning = Find<Tuning>();
        Assert.False(tuning.locking_tuning[3].activeSelf);
        Assert.True(tuning.locking_tuning[4].activeSelf);
        Assert.False(tuning.locking_rims[5].activeSelf);
        // Saved rims_color 4 maps to blue, the fifth entry of the colour list below.
        Assert.Equal(Color.blue, tuning.rims_material.color);
        // Saved tuning 2 shows body-kit part 1; kit i shows part i - 1 and kit 0 shows none.
        AssertOnly(tuning.tun_detal[1], tuning.tun_detal.Take(5).ToArray());
        AssertOnly(tuning.panel_color, tuning.panel_color, tuning.panel_rims, tuning.panel_tuning, tuning.panel_camo);

        Action[] rims = { tuning.Set_rims_defuse, tuning.Set_rims_white, tuning.Set_rims_black, tuning.Set_rims_red, tuning.Set_rims_blue, tuning.Set_rims_green, tuning.Set_rims_yellow, tuning.Set_rims_cyan, tuning.Set_rims_magenta };
        Color[] colours = { Color.gray, Color.white, Color.black, Color.red, Color.blue, Color.green, Color.yellow, Color.cyan, Color.magenta };
        for (int i = 0; i < rims.Length; i++)
        {
            rims[i]();
            Assert.Equal(i, PlayerPrefs.GetInt("rims_color"));
            Assert.Equal(colours[i], tuning.rims_material.color);
            AssertOnly(tuning.out_color_rims[i], tuning.out_color_rims.Take(9).ToArray());
        }
        // For Set_tun_three the expected visible parts are {2}; for Set_tun_non the expected set
        // is empty.
        Action[] kits = { tuning.Set_tun_non, tuning.Set_tun_one, tuning.Set_tun_two, tuning.Set_tun_three, tuning.Set_tun_fo, tuning.Set_tun_five };
        for (int i = 0; i < kits.Length; i++)
        {
            kits[i]();
            Assert.Equal(i, PlayerPrefs.GetInt("tuning"));
            Assert.Equal(Enumerable.Range(0, 5).Where(part => part == i - 1), Enumerable.Range(0, 5).Where(part => tuning.tun_detal[part].activeSelf));
            AssertOnly(tuning.out_color_tuning[i], tuning.out_color_tuning.Take(6).ToArray());
        }
        // Opening the rims panel hides the other three garage panels and marks the rims button as
        // non-interactable.
        tuning.activ_pan_rims();
        AssertOnly(tuning.panel_rims, tuning.panel_color, tuning.panel_rims, tuning.panel_tuning, tuning.panel_camo);
        Assert.False(tuning.buttom_rims.interactable);

        // open_all is checked at both ends of its range, car_101 and car_208; Stok_all resets both
        // rims and body-kit choices to 0.
        tuning.open_all();
        Assert.Equal(1, PlayerPrefs.GetInt("car_101"));
        Assert.Equal(1, PlayerPrefs.GetInt("car_208"));
        tuning.Stok_all();
        Assert.Equal(0, PlayerPrefs.GetInt("rims_color"));
        Assert.Equal(0, PlayerPrefs.GetInt("tuning"));
    }

    /// <summary>
    /// The loading panel starts hidden and only Load_scr shows it.
    /// </summary>
    [Fact]
    public void Loading_panel_is_hidden_then_shown()
    {
        LoadMenu();
        Load_fast load = Find<Load_fast>();
        Assert.False(load.panel_load.activeSelf);

        load.Load_scr();

        Assert.True(load.panel_load.activeSelf);
    }

    /// <summary>
    /// Each CHENGE call flips the outline on the button: first call on, second call off.
    /// </summary>
    [Fact]
    public void Button_outline_follows_the_flag()
    {
        LoadMenu();
        bottom_chenge button = Find<bottom_chenge>();
        var outline = button.buttom.GetComponent<UnityEngine.UI.Outline>();

        button.CHENGE();
        Assert.True(outline.enabled);
        button.CHENGE();
        Assert.False(outline.enabled);
    }

    /// <summary>
    /// The clip played must be one of click_clips; which one is not fixed.
    /// </summary>
    [Fact]
    public void Click_sound_plays_a_click_clip()
    {
        LoadMenu();
        click_sound click = Find<click_sound>();

        click.Click_sou();

        Assert.True(click.click_source.isPlaying);
        Assert.Contains(click.click_source.clip, click.click_clips);
    }

    /// <summary>
    /// Uses race 1 because that scene holds the terrain; each of the three calls turns off a
    /// different part of it.
    /// </summary>
    [Fact]
    public void Terrain_hiding_switches_trees_heightmap_and_terrain_off()
    {
        LoadRace(1);
        hide_test terrain = Find<hide_test>();

        terrain.hide_tree();
        terrain.hide_draw();
        terrain.hide_terr();

        Assert.False(terrain.my_terr.drawTreesAndFoliage);
        Assert.False(terrain.my_terr.drawHeightmap);
        Assert.False(terrain.my_terr.enabled);
    }
}
