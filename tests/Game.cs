// Test helper: starts scenes from the host's own table and drives them with the host's commands, as a player would.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Statics are shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Game : IDisposable
{
	// The game starts once, with no saved progress.
	static Game()
	{
		// Deleted before the host starts, so no file from an earlier run is there when it does.
		File.Delete(PlayerPrefs.FileName);
		Scenes.Register();
		Host.Start("menu");
	}

	// What the tests and the races set goes back to a new game's values.
	protected Game()
	{
		usercontroller.stagelock = 1;
		usercontroller.bcount = usercontroller.dcount = 0;
		usercontroller.s1star = usercontroller.s2star = usercontroller.s3star = usercontroller.s4star = 0;
		camelController.staminad = 0;
		camelController.buttonpressed = camelController.boostcheck = false;
		camelController.rockr = camelController.colliderl = camelController.colliderr = false;
		finish1.totalboost = finish2.totalboost = finish3.totalboost = finish4.totalboost = 0;
		Engine.Quitting = false;
		// Cleared here, so Dispose sees only this test's errors.
		Engine.Errors.Clear();
	}

	// No message may throw on the way.
	public void Dispose() => Assert.Empty(Engine.Errors);

	protected static void Start(string scene) => Host.Start(scene);

	protected static void Run(params string[] commands)
	{
		foreach (string command in commands)
			Assert.StartsWith("scene:", Host.Run(command));
	}

	// A race from its countdown to just after Go.
	protected static void Race(string scene)
	{
		Start(scene);
		// The countdown takes 1.5 x3 + 1.7 = 6.2 seconds.
		Run("wait 6.2");
	}

	/// <summary>
	/// First throws when no object has that name.
	/// </summary>
	protected static GameObject Obj(string name) => Engine.Objects.First(o => o.name == name);

	protected static T Get<T>(string name) => Obj(name).GetComponent<T>();

	protected static bool Shows(string name) => Engine.Shown.Any(l => l.Name == name);

	protected static int Count(string name) => Engine.Shown.Count(l => l.Name == name);
}
