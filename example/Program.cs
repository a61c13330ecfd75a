// The engine's part for one short play: builds the scenes from the game's own components, runs frames and taps.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// The scene builders below fill these, so the steps at the end reach the objects of whichever
// scene was loaded last.
GameObject startButton = null, nextButton = null;
GameObject[] targets = null;
CompletionCheck check = null;

Engine.Scenes[0] = () => {
	Console.WriteLine("scene 0 loaded");
	var menu = new GameObject("Menu");
	menu.AddComponent<MainStart>();
	menu.AddComponent<spawnstarts>();
	startButton = new GameObject("StartButton");
	startButton.AddComponent<StartNew>();
};
// One builder serves scenes 4 to 12: it doesn't capture the loop variable and reads
// Application.loadedLevel instead, which LoadLevel sets before calling it.
for (int scene = 4; scene <= 12; scene++) Engine.Scenes[scene] = () => {
	Console.WriteLine($"scene {Application.loadedLevel} loaded");
	var level = new GameObject("Level");
	level.AddComponent<StartLevel>();
	// Kept so the frame loop at the end can poll resultdetected.
	check = level.AddComponent<CompletionCheck>();
	level.AddComponent<Admanager>();
	level.AddComponent<Checkbomb>();
	targets = new[] { new GameObject("Green1"), new GameObject("Green2"), new GameObject("Green3") };
	targets[0].AddComponent<Green1>();
	targets[1].AddComponent<Green2>();
	targets[2].AddComponent<Green3>();
	nextButton = new GameObject("NextButton");
	nextButton.AddComponent<Start>();
};

// Step compares with what the previous step saw, so it prints only the objects and Globals values
// that changed.
var seen = new List<GameObject>();
var state = "";
void Step (string what, Action act) {
	Console.WriteLine(what);
	act();
	// GameObject keeps reference equality, so an Instantiate copy counts as newly spawned even
	// when it has the same name as an earlier object.
	foreach (var g in Engine.Objects.Except(seen)) Console.WriteLine("  spawned " + g.name);
	foreach (var g in seen.Except(Engine.Objects)) Console.WriteLine("  removed " + g.name);
	seen = Engine.Objects.ToList();
	var now = $"levelpassed {Globals.levelpassed}, targethit {Globals.targethit}, lives {Globals.lives}, previouslevelnumber {Globals.previouslevelnumber}";
	if (now != state) Console.WriteLine("  " + (state = now));
}

Step("load scene 0", () => Application.LoadLevel(0));
Step("frame", () => Engine.Frame(0.02f));
// The tap loads a level from inside this step, so targets and nextButton now belong to that
// level's scene.
Step("tap StartButton", () => startButton.SendMessage("OnMouseDown"));
// This frame is the level's first, running Start on its components before any Update.
Step("frame", () => Engine.Frame(0.02f));
foreach (var target in targets) Step("tap " + target.name, () => target.SendMessage("OnMouseDown"));
while (check.resultdetected == 0) Step("frame", () => Engine.Frame(0.02f));
Step("tap NextButton", () => nextButton.SendMessage("OnMouseDown"));
