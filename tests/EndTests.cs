/*
 * Plays races through the Game helpers and checks how they end: the pause menu, the finish
 * screen's score, stars and unlock, and the game-over screens after a loss. Race starts a scene
 * and waits out the 6.2-second countdown, Run feeds host commands, and Obj, Get, Shows and Count
 * read objects and shown labels. Two tests run the host as its own process in a temporary folder
 * to check that saved progress survives a restart.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class EndTests : Game
{
	[Fact]
	public void PauseStopsTheRaceAndItsMenuResumesRestartsLeavesAndExits()
	{
		Race("l1");
		Run("tap pause", "wait 1");
		Assert.False(Obj("GameElement").activeSelf);
		Assert.True(Shows("pausebg"));
		// The clock and an AI camel's printed position are recorded, then compared after another
		// paused second to prove that neither advances.
		float left = time_c.timer;
		string ai = Obj("AI_Camel_1").transform.position.ToString();
		Run("wait 1");
		Assert.Equal(left, time_c.timer);
		Assert.Equal(ai, Obj("AI_Camel_1").transform.position.ToString());
		Run("tap pauseresume", "wait 1");
		Assert.True(Obj("GameElement").activeSelf);
		Assert.True(time_c.timer < left);
		Assert.False(Get<pausemenu>("Main Camera").enabled);
		Run("tap pause", "tap pauserestart");
		Assert.Equal("l1", Engine.Scene);
		// Restart reloads l1 with its full 180-second clock and the player not yet started,
		// because the countdown runs again.
		Assert.Equal(180, time_c.timer);
		Assert.False(Get<camelController>("Player_Camel").c_started);
		Run("wait 6.2", "tap pause", "tap pausemainmenu");
		Assert.Equal("menu", Engine.Scene);
		Race("l1");
		Run("tap pause", "tap pauseexit");
		Assert.True(Engine.Quitting);
	}

	// Reaching the finish first: diamonds x100, boosts x500, seconds left x5, the total and its stars; Next unlocks the next level.
	[Theory]
	[InlineData(1, "l1", "loadinglevel2", 2)]
	[InlineData(2, "level2", "loadinglevel3", 3)]
	[InlineData(3, "level3", "loadinglevel4", 4)]
	[InlineData(4, "level4", "menu", 4)]
	public void WinShowsTheScoreAndNextUnlocksTheNextLevel(int n, string level, string next, int stagelock)
	{
		Race(level);
		Run("hit Player_Camel Diamond_1", "hit Player_Camel Diamond_2", "hit Player_Camel Boost_1");
		// Worked score for these pickups with 100 seconds left: 2 diamonds x100 = 200, 1 boost
		// x500 = 500, 100 x5 = 500, total 1200, shown as 01:40 and worth two of five stars.
		Clock(n, 100);
		Run("hit Player_Camel Finish", "wait 0.1");
		Assert.False(Obj("GameElement").activeSelf);
		foreach (string label in new[] { "\t2\t\tX", ":\t200", "\t1\t\tX", ":\t500", "01:40\tX", ":\t500", "\t:\t1200" })
			Assert.True(Shows(label), label);
		Assert.Equal(2, Count("star_on"));
		Assert.Equal(3, Count("star_off"));
		Run("tap play");
		Assert.Equal(next, Engine.Scene);
		// Level 4 has no next race, so Next goes to the menu and stagelock stays at 4.
		Assert.Equal(stagelock, usercontroller.stagelock);
	}

	// Sets the seconds left on level n's race clock.
	static void Clock(int n, float seconds)
	{
		switch (n)
		{
			case 1: time_c.timer = seconds; break;
			case 2: time_c1.timer = seconds; break;
			case 3: time_c2.timer = seconds; break;
			default: time_c3.timer = seconds; break;
		}
	}

	// A total above 5000 (1200 seconds left x5) earns all five stars.
	[Theory]
	[InlineData(1, "l1")]
	[InlineData(2, "level2")]
	[InlineData(3, "level3")]
	[InlineData(4, "level4")]
	public void TopScoreEarnsFiveStars(int n, string level)
	{
		Race(level);
		Clock(n, 1200);
		Run("hit Player_Camel Finish", "wait 0.1");
		Assert.Equal(5, Count("star_on"));
	}

	[Fact]
	public void StarsFollowTheScore()
	{
		// Worked totals with no pickups: 60 s gives 300 and one star, 360 s gives 1800 and three,
		// and 600 s gives 3000 and four.
		foreach (var (seconds, stars) in new[] { (60f, 1), (360f, 3), (600f, 4) })
		{
			Race("l1");
			time_c.timer = seconds;
			Run("hit Player_Camel Finish", "wait 0.1");
			Assert.Equal(stars, Count("star_on"));
		}
	}

	[Fact]
	public void FinishMenuButtonKeepsTheUnlock()
	{
		Race("l1");
		Run("hit Player_Camel Finish", "wait 0.1", "tap mainmenu");
		Assert.Equal("menu", Engine.Scene);
		Run("tap play", "tap right");
		Assert.False(Shows("locked"));
		Run("tap play");
		Assert.Equal("loadinglevel2", Engine.Scene);
	}

	// The host as its own process in that folder, where it keeps PlayerPrefs.txt: what it prints.
	static string Play(string folder, string scene, string input)
	{
		var start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "Host.dll")}\" {scene}")
		{
			WorkingDirectory = folder, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
		};
		using Process host = Process.Start(start);
		host.StandardInput.Write(input);
		host.StandardInput.Close();
		// Standard error is drained asynchronously while standard output is read to the end, so
		// neither pipe can fill up and block the host.
		var log = host.StandardError.ReadToEndAsync();
		string screen = host.StandardOutput.ReadToEnd();
		host.WaitForExit();
		Assert.DoesNotContain("Exception", log.Result);
		return screen;
	}

	[Fact]
	public void LevelOneFinishSavesProgressThatIsThereAfterARestart()
	{
		string folder = Directory.CreateTempSubdirectory().FullName;
		// The first run collects two diamonds and a boost and finishes; the second, a fresh
		// process in the same folder, must show those counts in the store.
		Play(folder, "l1", "wait 6.2\nhit Player_Camel Diamond_1\nhit Player_Camel Diamond_2\nhit Player_Camel Boost_1\nhit Player_Camel Finish\n");
		string store = Play(folder, "menu", "tap shop\n");
		Assert.Contains("Label :\t2 ", store);
		Assert.Contains("Label :\t1 ", store);
		Directory.Delete(folder, true);
	}

	[Fact]
	public void GameStartedAtARaceKeepsTheSavedProgressAndWhatItWins()
	{
		string folder = Directory.CreateTempSubdirectory().FullName;
		File.WriteAllLines(Path.Combine(folder, PlayerPrefs.FileName), new[] { "stagelock=2", "dcount=9", "s1star=3" });
		string menu = Play(folder, "level2", "wait 6.2\nhit Player_Camel Finish\nwait 0.1\ntap mainmenu\nshow usercontroller\n");
		// Finishing level 2 raises stagelock to 3 and adds its stars, while the preset diamonds
		// and level 1 stars are kept.
		Assert.Contains("stagelock=3 bcount=0 dcount=9 s1star=3 s2star=2 ", menu);
		Directory.Delete(folder, true);
	}

	// An AI camel reaching the finish first, then the player, loads that level's game-over screen.
	[Theory]
	[InlineData("l1", "AI_Camel_1", "gameover1", "mainmenu")]
	[InlineData("level2", "AI_Camel_2", "gameover2", "mainmenu")]
	[InlineData("level3", "AI_Camel_9", "gameover3", "manimenu")]
	[InlineData("level4", "AI_Camel_3", "gameover4", "mainmenu")]
	public void LossLoadsTheGameOverScreenWhichRestartsOrLeaves(string level, string camel, string gameover, string menu)
	{
		Race(level);
		// An AI finish only disables that camel's driver; the scene changes only once the player
		// also finishes.
		Run($"hit {camel} Finish");
		Assert.False(Get<AICarScript>(camel).enabled);
		Assert.Equal(level, Engine.Scene);
		Run("hit Player_Camel Finish");
		Assert.Equal(gameover, Engine.Scene);
		Run("tap restart");
		Assert.Equal(level, Engine.Scene);
		Start(gameover);
		Run("tap " + menu);
		Assert.Equal("menu", Engine.Scene);
	}
}
