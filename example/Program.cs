using UnityEngine;

// Plays one level as a player would: the menu starts, a checkpoint level is chosen on the grid,
// the countdown runs, control is handed over, the car reaches the finish, OK leads back to the
// menu, whose grid shows the level completed and the next one open.
Engine.LoadLevel(0);
Menu menu = Object.FindObjectOfType<Menu>();
Say("menu: music playing " + menu.source.isPlaying + ", music volume " + menu.source.volume + ", level 0 saved as " + PlayerPrefs.GetInt("level_0"));

LevelButton.Press(4, 3, 3, 4, 1, 30);
Engine.Frame();
Manager manager = Object.FindObjectOfType<Manager>();
RCCCarChangeMy change = Object.FindObjectOfType<RCCCarChangeMy>();
GameObject car = GameObject.FindGameObjectWithTag("Player");
Say("race: level " + GameObject.FindGameObjectWithTag("Check").transform.parent.gameObject.name + ", car " + car.name + ", control " + car.GetComponent<RCCCarControllerV2>().canControl);
Say("race: intro \"" + manager.text_intro.text + "\", checkpoints " + manager.cur_text_point.text + " of " + manager.all_text_point.text);

change.start_timer();
string shown = null;
while (change.confirm_play >= 1)
{
    Engine.Frame();
    if (change.timer_start.text != shown) Say("countdown: " + (shown = change.timer_start.text));
}
Engine.Frame(120);
RCCCarControllerV2 controller = car.GetComponent<RCCCarControllerV2>();
Say("go: control " + controller.canControl + ", engine " + controller.engine_on + ", camera on " + change.GetComponent<RCCCamManager>().target.gameObject.name + ", clock " + manager.timer_scripty.timer_text.text);

Engine.Drive(car, GameObject.FindGameObjectWithTag("Finish"));
Engine.Frame(30);
Say("finish: level_3 saved as " + PlayerPrefs.GetInt("level_3") + ", level_4 as " + PlayerPrefs.GetInt("level_4") + ", finish panel shown " + manager.Panels_[7].activeSelf);

manager.OK_finish();
Engine.Frame();
Open_close grid = Object.FindObjectOfType<Open_close>();
Say("menu again (" + Application.loadedLevelName + "): level 3 completed " + grid.Levels_complite[3].activeSelf + ", level 4 open " + grid.Levels_open[4].activeSelf);

static void Say(string result)
{
    System.Console.WriteLine("> " + result);
}
