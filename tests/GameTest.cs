using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// Globals and the engine are static: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts on a fresh player with every Globals field at 0.
public abstract class GameTest {
	protected GameTest () {
		Engine.Reset();
		foreach (var field in typeof(Globals).GetFields(BindingFlags.Public | BindingFlags.Static)) field.SetValue(null, 0);
	}

	// An object placed in the scene with the component T, as a scene file would hold it.
	protected static T Place<T> (string name = "object") where T : Component, new() => new GameObject(name).AddComponent<T>();

	protected static void Tap (Component c) => c.gameObject.SendMessage("OnMouseDown");

	protected static int Count (string name) => Engine.Objects.Count(g => g.name == name);

	// The object is there until the given seconds of game time have passed, and gone then.
	protected static void AssertGoneAfter (string name, float seconds) {
		Engine.Frame(seconds - 0.25f);
		Assert.NotNull(GameObject.Find(name));
		Engine.Frame(0.25f);
		Assert.Null(GameObject.Find(name));
	}

	// The line the stand-in wrote for a device call.
	protected static string DeviceLine (Action act) {
		var output = new StringWriter();
		Console.SetOut(output);
		act();
		return output.ToString().Trim();
	}
}
