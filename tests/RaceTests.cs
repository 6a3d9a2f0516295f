/*
 * Checks the race itself, from Race or a bare Start: the countdown, the player's accelerator,
 * brake, steering and boost, stamina, AI camels on their path, checkpoint ranking, pickups,
 * obstacles with their respawn, camera switching, the race clock and the path gizmos. Hold runs a
 * control for the given seconds while wait only advances time, so distances and clock values are
 * checked against ranges. Ranks are read from position labels of the form place/total.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RaceTests : Game
{
	[Fact]
	public void CountdownShowsThreeTwoOneGoThenStartsTheRaceAndTheHud()
	{
		Start("l1");
		Assert.True(Shows("tex1"));
		Assert.False(Obj("Display").activeSelf);
		Assert.False(Obj("health").activeSelf);
		foreach (string texture in new[] { "tex2", "tex3", "texgo" })
		{
			// Each 1.5-second wait shows the next countdown texture, so texgo appears at 4.5 s and
			// the race starts only after 1.7 s more, at 6.2 s.
			Run("wait 1.5");
			Assert.True(Shows(texture));
		}
		Assert.False(Get<camelController>("Player_Camel").c_started);
		Run("wait 1.7");
		Assert.True(Get<camelController>("Player_Camel").c_started);
		Assert.True(time_c.timeStarted);
		Assert.True(Obj("Display").activeSelf && Obj("health").activeSelf);
		// In l1 the player and eight AI camels race, so the position label ends in /9.
		Assert.True(Shows("accelerate") && Engine.Shown.Any(l => l.Name.EndsWith("/9")));
	}

	[Theory]
	[InlineData("l1", 8)]
	[InlineData("level2", 6)]
	[InlineData("level3", 15)]
	[InlineData("level4", 8)]
	public void GoStartsThePlayerAndEveryAiCamel(string level, int camels)
	{
		Race(level);
		AICarScript[] ai = Engine.Objects.Select(o => o.GetComponent<AICarScript>()).Where(a => a != null).ToArray();
		Assert.Equal(camels, ai.Length);
		Assert.All(ai, a => Assert.True(a.a_started));
		Assert.True(Get<camelController>("Player_Camel").c_started);
	}

	[Fact]
	public void AcceleratorBrakeSteeringAndBoostMoveTheCamel()
	{
		Race("l1");
		Transform camel = Obj("Player_Camel").transform;
		// One second of accelerating covers 200 to 220 units of z; braking for a second then
		// leaves z within that range.
		Run("hold accelerate 1");
		Assert.InRange(camel.position.z, 200, 220);
		Run("hold brake 1");
		Assert.InRange(camel.position.z, 200, 220);
		Run("hold left 1");
		// A second of steering left turns forward.x to about -0.49, and a second of steering right
		// brings it back near zero.
		Assert.InRange(camel.forward.x, -0.5f, -0.48f);
		Assert.True(camel.position.x < -20);
		Run("hold right 1");
		Assert.InRange(camel.forward.x, -0.02f, 0.02f);
		usercontroller.bcount = 1;
		// A short wait lets the boost button appear once bcount is 1, and tapping it spends that
		// boost.
		Run("wait 0.1", "tap boosttex");
		Assert.True(camelController.boostcheck);
		Assert.Equal(0, usercontroller.bcount);
		float z = camel.position.z;
		Run("hold accelerate 1");
		// With the boost, one second gains 400 to 440, twice the normal 200 to 220; four seconds
		// later the boost has ended.
		Assert.InRange(camel.position.z - z, 400, 440);
		Run("wait 4");
		Assert.False(camelController.boostcheck);
	}

	[Fact]
	public void StaminaFallsWhileAcceleratingRisesAfterAndFuelAddsAHundred()
	{
		Race("l1");
		healthg stamina = Get<healthg>("Health");
		Assert.True(Shows("h70"));
		Run("hold accelerate 3");
		int tired = stamina.HEALTH;
		Assert.True(tired < 800 - 30);
		Run("wait 3");
		Assert.True(stamina.HEALTH > tired);
		int before = stamina.HEALTH;
		Run("hit Player_Camel Fuel_1");
		Assert.Equal(before + 100, stamina.HEALTH);
		Assert.DoesNotContain(Engine.Objects, o => o.name == "Fuel_1");
	}

	[Fact]
	public void WornOutCamelRunsAtHalfSpeed()
	{
		Race("l1");
		Get<healthg>("Health").HEALTH = 150;
		Run("wait 0.1");
		Assert.False(Get<camelController>("Player_Camel").staminacheck);
		Run("hold accelerate 0.5");
		// At half speed, half a second covers 49 to 53, where the full rate seen above, 200 to 220
		// per second, would give about 100 to 110.
		Assert.InRange(Obj("Player_Camel").transform.position.z, 49, 53);
	}

	[Fact]
	public void AiCamelsRunAlongThePathAfterGoAndStopAfterTheLast()
	{
		Start("l1");
		Run("wait 3");
		Assert.Equal(0, Obj("AI_Camel_1").transform.position.z);
		Run("wait 5");
		Assert.InRange(Obj("AI_Camel_1").transform.position.z, 150, 500);
		// After 28 seconds every AI camel has reached the last waypoint at z 2000, index 4, and
		// stays there.
		Run("wait 20");
		Assert.All(Engine.Objects.Where(o => o.tag.StartsWith("ai")), ai =>
		{
			Assert.Equal("(0.0, 0.0, 2000.0)", ai.transform.position.ToString());
			Assert.Equal(4, ai.GetComponent<AICarScript>().currentwaypoint);
		});
	}

	[Fact]
	public void CheckpointsRankThePlayer()
	{
		Race("l1");
		Run("hit Player_Camel Checkpoint_1");
		Assert.Equal(1, Get<playerpos>("Player_Camel").ck);
		Assert.True(Shows("1/9"));
		// The player has 1 checkpoint, AI_Camel_3 has 2 and AI_Camel_5 has 1, yet the player ranks
		// third, so a camel level with the player counts as ahead.
		Run("hit AI_Camel_3 Checkpoint_1", "hit AI_Camel_3 Checkpoint_2", "hit AI_Camel_5 Checkpoint_1");
		Assert.Equal(2, Get<aipos3>("AI_Camel_3").ck3);
		Assert.True(Shows("3/9"));
	}

	// The player in last place is ranked last in every level.
	[Theory]
	[InlineData("l1", "9/9")]
	[InlineData("level2", "7/7")]
	[InlineData("level3", "16/16")]
	[InlineData("level4", "7/7")]
	public void LastPlaceIsShownAsLast(string level, string place)
	{
		Race(level);
		// ToList takes the AI list before any command runs; one checkpoint each puts every AI
		// camel ahead of the player at zero.
		foreach (GameObject ai in Engine.Objects.Where(o => o.tag.StartsWith("ai")).ToList())
			Run($"hit {ai.name} Checkpoint_1");
		Assert.True(Shows(place));
	}

	// Level 3's camels 9, 10 and 12..16 count their own checkpoints, once each.
	[Fact]
	public void LevelThreeCountsEveryCamelOnce()
	{
		Race("level3");
		foreach (int k in new[] { 9, 10, 12, 13, 14, 15, 16 })
			Run($"hit AI_Camel_{k} Checkpoint_1", $"hit AI_Camel_{k} Checkpoint_2");
		Run("hit Player_Camel Checkpoint_1");
		// Seven camels on 2 checkpoints beat the player's 1, giving 8/16; AI_Camel_1 with 3
		// checkpoints then makes it 9/16.
		Assert.True(Shows("8/16"));
		Run("hit AI_Camel_1 Checkpoint_1", "hit AI_Camel_1 Checkpoint_2", "hit AI_Camel_1 Checkpoint_3");
		Assert.True(Shows("9/16"));
	}

	[Fact]
	public void DiamondsAndBoostsArePickedUp()
	{
		Race("l1");
		Run("hit Player_Camel Diamond_1", "hit Player_Camel Diamond_2", "hit Player_Camel Boost_1");
		Assert.Equal(2, camelController.diamondscollected);
		Assert.Equal((2, 1), (usercontroller.dcount, usercontroller.bcount));
		Assert.Equal(1, finish1.totalboost);
		Assert.DoesNotContain(Engine.Objects, o => o.name == "Diamond_1" || o.name == "Boost_1");
		Run("hit AI_Camel_1 Diamond_3");
		Assert.Equal(2, camelController.diamondscollected);
	}

	[Fact]
	public void BoostButtonNeedsABoostAndIsRefusedWhileStuck()
	{
		Race("l1");
		Assert.False(Shows("boosttex"));
		usercontroller.bcount = 1;
		// While the camel is stuck on the pole the boost tap is refused; after it leaves the pole,
		// the same tap succeeds.
		Run("hit Player_Camel Pole", "tap boosttex");
		Assert.False(camelController.boostcheck);
		Run("leave Player_Camel Pole", "tap boosttex");
		Assert.True(camelController.boostcheck);
	}

	[Theory]
	[InlineData("l1")]
	[InlineData("level2")]
	[InlineData("level3")]
	[InlineData("level4")]
	public void StoneStopsTheCamelAndRespawnPutsItBackAtItsLastCheckpoint(string level)
	{
		Race(level);
		Run("hit Player_Camel Checkpoint_1", "hit Player_Camel Checkpoint_2", "hit Player_Camel Stone");
		camelController camel = Get<camelController>("Player_Camel");
		Assert.True(camel.collided && camelController.rockr);
		Assert.True(Shows("hit") && Shows("replay"));
		Run("hold accelerate 1");
		Assert.Equal(0, camel.transform.position.z);
		Assert.Equal(5, Get<Animator>("Bip001").GetInteger("camelanim"));
		Run("tap replay");
		// Respawn returns the camel to z 1000, its last checkpoint, and restores movespeed 210, so
		// accelerating then takes it past 1100.
		Assert.Equal(1000, camel.transform.position.z);
		Assert.False(camel.collided || camelController.rockr);
		Assert.Equal(210, camel.movespeed);
		Run("hold accelerate 1");
		Assert.True(camel.transform.position.z > 1100);
	}

	[Fact]
	public void WallsPoleAndWaterStopTheCamelUntilItIsReset()
	{
		Race("l1");
		camelController camel = Get<camelController>("Player_Camel");
		foreach (string wall in new[] { "LeftWall", "RightWall" })
		{
			Run("hit Player_Camel " + wall);
			Assert.True(camel.collided && Shows("replay"));
			Assert.Equal(RigidbodyConstraints.FreezeAll, Get<Rigidbody>("Player_Camel").constraints);
			Run("tap replay");
			Assert.False(camel.collided || camelController.colliderl || camelController.colliderr);
		}
		Assert.Equal(0, camel.transform.rotation.y, 3);
		Run("hit Player_Camel Pole");
		Assert.Equal(0, camel.movespeed);
		Run("leave Player_Camel Pole");
		Assert.Equal(210, camel.movespeed);
		Assert.False(camel.collided);
		// Water shows its text only for the player camel; Resets then moves both the camel and the
		// Camero object to the same point.
		Run("hit AI_Camel_1 Water");
		Assert.False(Shows("watertexts"));
		Run("hit Player_Camel Water");
		Assert.True(Shows("watertexts"));
		Run("tap Resets");
		Assert.False(Shows("watertexts"));
		Assert.Equal("(79.3, -33.2, 966.4)", Obj("Camero").transform.position.ToString());
		Assert.Equal("(79.3, -33.2, 966.4)", Obj("Player_Camel").transform.position.ToString());
	}

	[Fact]
	public void CameraSwitchCyclesTheThreeCameras()
	{
		Race("l1");
		string Enabled() => string.Join(",", new[] { "DefaultCamera", "carcamera", "playercamera" }.Where(c => Get<Camera>(c).enabled));
		Run("wait 0.1");
		Assert.Equal("DefaultCamera", Enabled());
		Run("tap switchcamera");
		Assert.Equal("carcamera", Enabled());
		Run("tap switchcamera");
		Assert.Equal("playercamera", Enabled());
		Run("tap switchcamera");
		Assert.Equal("DefaultCamera", Enabled());
	}

	[Fact]
	public void RaceClockCountsDownFromGoAndNotBelowZero()
	{
		Start("level4");
		Run("wait 3");
		// During the countdown, level 4's clock holds at 40; just after Go it has dropped by less
		// than half a second.
		Assert.Equal(40, time_c3.timer);
		Race("level4");
		Assert.InRange(time_c3.timer, 39.5f, 40);
		time_c3.timer = 0.5f;
		Run("wait 1");
		// From 0.5, a full second stops the clock at 0 rather than letting it go negative, and
		// restart sets it back to 40.
		Assert.Equal(0, time_c3.timer);
		Assert.Equal(0, time_c3.tm4);
		Run("tap pause", "tap pauserestart");
		Assert.Equal(40, time_c3.timer);
	}

	[Fact]
	public void GizmosDrawThePathAndItsWaypoints()
	{
		Start("l1");
		Assert.StartsWith("Sphere (40.0, 0.0, 1000.0) 0.3 RGBA(0.000, 0.000, 1.000, 1.000)", Host.Run("gizmos"));
		var lines = Engine.DrawGizmos();
		// There are three waypoint spheres and four cubes, and the same segment is drawn once in
		// blue and once in green.
		Assert.Equal(3, lines.Count(l => l.StartsWith("Sphere")));
		Assert.Contains("Line (0.0, 0.0, 500.0) (40.0, 0.0, 1000.0) RGBA(0.000, 0.000, 1.000, 1.000)", lines);
		Assert.Equal(4, lines.Count(l => l.StartsWith("Cube")));
		Assert.Contains("Line (0.0, 0.0, 500.0) (40.0, 0.0, 1000.0) RGBA(0.000, 1.000, 0.000, 1.000)", lines);
	}
}
