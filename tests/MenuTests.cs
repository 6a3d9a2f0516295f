/*
 * Drives the menu screens with taps and checks where each one leads: the main menu buttons, level
 * selection with its lock and stars, the diamond store, the help and credits pages, the camel
 * colour choice and the timed loading screens. Counters such as stagelock, dcount and s2star are
 * set directly on usercontroller before a scene starts or between commands.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	[Fact]
	public void MainMenuLeadsToEachSceneAndCallsTheAdOnEnable()
	{
		// Standard error is captured only while the menu starts, and it is restored in finally so
		// later output still reaches the console.
		var log = new StringWriter();
		TextWriter console = Console.Error;
		Console.SetError(log);
		try
		{
			Start("menu");
		}
		finally
		{
			Console.SetError(console);
		}
		Assert.Contains("Chartboost stand-in: showInterstitial Default", log.ToString());
		foreach (var (button, scene) in new[] { ("play", "levelselection"), ("credit", "Credits"), ("shop", "store"), ("help", "help") })
		{
			Start("menu");
			Run("tap " + button);
			Assert.Equal(scene, Engine.Scene);
		}
		Start("menu");
		Run("tap exit");
		Assert.True(Engine.Quitting);
	}

	[Fact]
	public void LevelSelectionArrowsStayBetweenOneAndFour()
	{
		Start("levelselection");
		// Tapping left at level 1 stays at 1, and five right taps from 1 stop at 4.
		Run("tap left");
		Assert.Equal(1, Get<levelselection>("levelselection").levels);
		Assert.True(Shows("level1"));
		for (int i = 0; i < 5; i++)
			Run("tap right");
		Assert.Equal(4, Get<levelselection>("levelselection").levels);
		Assert.True(Shows("level4"));
	}

	[Fact]
	public void LockedLevelShowsTheLockAndItsPlayDoesNothingUntilUnlocked()
	{
		usercontroller.s2star = 3;
		Start("levelselection");
		Run("tap right");
		Assert.True(Shows("locked"));
		Assert.Equal(3, Count("star_on"));
		Run("tap play");
		Assert.Equal("levelselection", Engine.Scene);
		usercontroller.stagelock = 2;
		// A short wait runs the scene again so the new stagelock is picked up before the lock is
		// checked.
		Run("wait 0.1");
		Assert.False(Shows("locked"));
		Run("tap play");
		Assert.Equal("loadinglevel2", Engine.Scene);
	}

	[Fact]
	public void StoreTurnsTenDiamondsIntoABoost()
	{
		usercontroller.dcount = 15;
		Start("store");
		Assert.True(Shows(":\t15"));
		// With 15 diamonds, one buy leaves 5 diamonds and one boost; the second buy is refused
		// because 5 is under 10.
		Run("tap buy");
		Assert.Equal((5, 1), (usercontroller.dcount, usercontroller.bcount));
		Run("tap buy");
		Assert.Equal((5, 1), (usercontroller.dcount, usercontroller.bcount));
		Run("tap back");
		Assert.Equal("menu", Engine.Scene);
	}

	[Fact]
	public void HelpTurnsItsPagesAndHelpAndCreditsGoBack()
	{
		Start("help");
		Run("tap right");
		Assert.True(Shows("acce"));
		Run("tap right");
		Assert.True(Shows("brakes"));
		// There are five pages in all, so the sixth right tap wraps back to acce.
		foreach (string page in new[] { "pause", "respawns", "steers", "acce" })
		{
			Run("tap right");
			Assert.True(Shows(page), page);
		}
		Run("tap right", "tap left");
		Assert.True(Shows("acce"));
		Run("tap backtex");
		Assert.Equal("menu", Engine.Scene);
		Start("Credits");
		Assert.True(Shows("creditstex"));
		Run("tap backtex");
		Assert.Equal("menu", Engine.Scene);
	}

	[Fact]
	public void CamelSelectionPutsTheChosenMaterialOnTheRobotAndStopsAtTheEnds()
	{
		Start("camelselection");
		Renderer robot = Get<Renderer>("Robot");
		Assert.Equal("camel1violet", robot.material.name);
		Assert.True(Shows("noleft"));
		Run("tap rightarrow");
		Assert.Equal("camel1blue", robot.material.name);
		Run("tap rightarrow", "tap rightarrow");
		Assert.True(Shows("noright"));
		Run("tap noright");
		Assert.Equal("camel1brown", robot.material.name);
		Run("tap leftarrow");
		Assert.Equal("camel1green", robot.material.name);
		Run("tap play");
		Assert.Equal("Loading", Engine.Scene);
	}

	[Theory]
	[InlineData("Loading", "l1")]
	[InlineData("loadinglevel2", "level2")]
	[InlineData("loadinglevel3", "level3")]
	[InlineData("loadinglevel4", "level4")]
	public void LoadingScreenLoadsItsLevelAfterThreeSeconds(string loading, string level)
	{
		Start(loading);
		// At 2.8 seconds the loading screen is still shown and at 3.2 the level is loaded, which
		// brackets the three-second delay.
		Run("wait 2.8");
		Assert.Equal(loading, Engine.Scene);
		Assert.True(Shows("load"));
		Run("wait 0.4");
		Assert.Equal(level, Engine.Scene);
	}
}
