// The host's scene table, in build order: what Unity's scene files would hold, written as short code.
// Art is a blank placeholder named after the field that a scene leaves empty.
using System;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// Register may be called more than once, and Engine.Register only appends. The flag keeps each
	/// scene from going into the list twice, since the list's positions are the build indices that
	/// LoadLevel(int) uses.
	/// </summary>
	static bool registered;

	public static void Register()
	{
		if (registered)
			return;
		registered = true;
		Add("menu", () =>
		{
			Make("mainmenu", null, typeof(mainmenu));
			Make("usercontroller", null, typeof(usercontroller));
		});
		Add("levelselection", () => Make("levelselection", null, typeof(levelselection), typeof(usercontroller)));
		Add("store", () => Make("store", null, typeof(store), typeof(usercontroller)));
		Add("help", () => Make("help", null, typeof(help)));
		Add("Credits", () => Make("credits", null, typeof(credits)));
		Add("camelselection", () =>
		{
			Make("camelselection", null, typeof(camelselection));
			Make("Robot", null, typeof(Renderer));
		});
		Add("Loading", () => Make("Loading_1", null, typeof(Loading_1), typeof(usercontroller)));
		for (int n = 1; n <= 4; n++)
		{
			// The name is copied on each pass because the lambda runs later, when the scene is
			// loaded. By then a captured n would hold 5, and Game("Loading_5") would throw.
			string loading = "Loading_" + n;
			Add("loadinglevel" + n, () => Make(loading, null, Game(loading), typeof(usercontroller)));
		}
		Add("l1", () => Race(1, new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8 }));
		Add("level2", () => Race(2, new[] { 1, 2, 3, 4, 5, 6 }, new[] { 1, 2, 3, 4, 5, 6 }));
		// Level 3 has no AI_Camel_11, and its aipos classes repeat. Camel 9 takes aipos8, camel 10
		// takes aipos1, and camels 12 to 16 take aipos2 to aipos6.
		Add("level3", () => Race(3, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 13, 14, 15, 16 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8, 8, 1, 2, 3, 4, 5, 6 }));
		Add("level4", () => Race(4, new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new[] { 1, 2, 3, 4, 5, 6, 7, 8 }));
		for (int n = 1; n <= 4; n++)
		{
			// For n = 1 the scene is named "gameover", and for n = 2 it is "gameover1". The string
			// is made before the lambda for the same capture reason as the loading scenes.
			string gameover = n == 1 ? "gameover" : "gameover" + (n - 1);
			Add("gameover" + n, () => Make(gameover, null, Game(gameover)));
		}
	}

	static void Add(string name, Action build) => Engine.Register(name, () =>
	{
		// Art runs after every build, so it sees all of the scene's objects.
		build();
		Art();
	});

	// Level n's race: AI_Camel_k for each k of camels, with the aipos class of the same place in aipos
	// (the one that the level's position script reads for it).
	static void Race(int n, int[] camels, int[] aipos)
	{
		// The suffix picks each level's script variant: "" for level 1, "2" for level 3, as in
		// checkposition2.
		string s = n == 1 ? "" : (n - 1).ToString();
		GameObject cam = Make("Main Camera", null, typeof(pausebuttonnew), typeof(pausemenu), typeof(camcontroller));
		cam.tag = "MainCamera";
		foreach (string camera in new[] { "DefaultCamera", "carcamera", "playercamera" })
			Make(camera, null, typeof(Camera));
		GameObject ge = Make("GameElement", null);
		cam.GetComponent<pausemenu>().gameelements = ge;
		// time_c1 to time_c3 look this camel up by the name Player_Camel.
		GameObject player = Make("Player_Camel", Make("Camero", ge), typeof(camelController), typeof(playerpos), typeof(Rigidbody), typeof(Collider));
		player.tag = "Player";
		Make("Bip001", player, typeof(Animator));
		GameObject path = Make("Path", ge, typeof(PathScript));
		waypoint previous = null;
		// The waypoints lie 500 apart along z. Only the first is marked isstarted, and each one
		// links to the next one through next.
		foreach (var (x, z, i) in new[] { (0, 500, 1), (40, 1000, 2), (-40, 1500, 3), (0, 2000, 4) })
		{
			var point = At(Make("Waypoint_" + i, path, typeof(waypoint)), x, z).GetComponent<waypoint>();
			point.isstarted = previous == null;
			if (previous != null)
				previous.next = point;
			previous = point;
		}
		for (int i = 0; i < camels.Length; i++)
		{
			// The sign (i % 2 * 2 - 1) alternates the side of the start, and the gap widens every
			// two camels. For i = 0, 1, 2, 3 the x values are -10, 10, -20, 20.
			GameObject ai = At(Make("AI_Camel_" + camels[i], ge, typeof(AICarScript), typeof(Animator), Game("aipos" + aipos[i])), (i % 2 * 2 - 1) * 10 * (i / 2 + 1), 0);
			ai.tag = "ai" + camels[i];
			ai.GetComponent<AICarScript>().PathGroup = path.transform;
		}
		Make("Health", ge, typeof(healthg));
		Make("health", ge);
		Make("Display", ge, Game("checkposition" + s), Game("Position_Display" + s));
		Make("Racemanager_l" + n, ge, Game("gamestart" + s), Game("time_c" + s));
		Make("booston", ge, typeof(booston));
		// Slot 0 is Start at the origin. Checkpoints 1 to 3 sit at z = 500, 1000 and 1500, and
		// their "checkpoint" tag is what playerpos counts.
		var ckpoints = new Transform[4];
		ckpoints[0] = Make("Start", ge).transform;
		for (int i = 1; i < ckpoints.Length; i++)
		{
			GameObject checkpoint = At(Make("Checkpoint_" + i, ge), 0, 500 * i);
			checkpoint.tag = "checkpoint";
			ckpoints[i] = checkpoint.transform;
		}
		var respawn = Make("resets", ge, typeof(resets)).GetComponent<resets>();
		respawn.user = player;
		respawn.ckpoints = ckpoints;
		for (int i = 1; i <= 3; i++)
			At(Make("Diamond_" + i, ge, typeof(diamond)), 0, 400 * i - 100);
		for (int i = 1; i <= 2; i++)
			At(Make("Boost_" + i, ge, Game("boost" + s)), 0, 600 * i);
		At(Make("Fuel_1", ge, typeof(fuelpower)), 0, 800);
		At(Make("Stone", ge, typeof(STONE)), 0, 1200);
		At(Make("LeftWall", ge, typeof(collisiondetectionleft)), -60, 1000);
		At(Make("RightWall", ge, typeof(collisiondetectionright)), 60, 1000);
		At(Make("Pole", ge, typeof(collidertrig)), 50, 700);
		At(Make("Water", ge, typeof(Water_restart)), 0, 1700);
		GameObject finish = At(Make("Finish", null, Game("level" + n + "win"), Game("finish" + n)), 0, 2000);
		// Both finish scripts get the GameElement object in their gt field.
		Set(finish, Game("level" + n + "win"), "gt", ge);
		Set(finish, Game("finish" + n), "gt", ge);
		GameObject user = Make("usercontroller", null, typeof(usercontroller));
		// Only level 1's win script is given the usercontroller object, through its field u.
		if (n == 1)
			Set(finish, typeof(level1win), "u", user);
	}

	static GameObject Make(string name, GameObject parent, params Type[] components)
	{
		var go = new GameObject(name);
		if (parent != null)
			go.transform.parent = parent.transform;
		foreach (Type t in components)
			go.AddComponent(t);
		return go;
	}

	static GameObject At(GameObject go, float x, float z)
	{
		go.transform.position = new Vector3(x, 0, z);
		return go;
	}

	/// <summary>
	/// GetType is called with throwOnError true, so a misspelt script name throws while the scene
	/// is being built.
	/// </summary>
	static Type Game(string name) => typeof(camelController).Assembly.GetType(name, true);

	/// <summary>
	/// Set fills a public field of the component of that type on the object.
	/// </summary>
	static void Set(GameObject go, Type type, string field, object value) => type.GetField(field).SetValue(go.GetComponent(type), value);

	static void Art()
	{
		foreach (GameObject go in Engine.Objects)
			foreach (MonoBehaviour b in go.GetComponents<MonoBehaviour>())
				foreach (FieldInfo f in b.GetType().GetFields())
					if (f.GetValue(b) == null && (f.FieldType == typeof(Texture) || f.FieldType == typeof(Texture2D) || f.FieldType == typeof(Material) || f.FieldType == typeof(GUISkin)))
					{
						var art = (UnityEngine.Object) Activator.CreateInstance(f.FieldType);
						art.name = f.Name;
						f.SetValue(b, art);
					}
	}
}
