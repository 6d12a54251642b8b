// Stands in for the Unity player: it creates the GameObjects a room scene holds, steps the
// stand-in engine's frames and plays the room from commands typed one a line.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static string[] rooms = { "kitchen", "lounge", "bathroom", "bedroom", "attic" };
	static List<GameObject> furniture = new List<GameObject>();
	static bool ended;

	static void Main(string[] args)
	{
		if (args.Length > 0)
			UnityEngine.Random.seed = int.Parse(args[0]);
		Engine.levelLoaded = Load;
		Application.LoadLevel(rooms[0]);
		Engine.Step(2);
		Show();
		string line;
		while (!ended && (line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(' ', 2);
			string arg = words.Length > 1 ? words[1] : string.Empty;
			if ((words[0] == "enter" || words[0] == "exit") && GameObject.Find(arg) != null)
				GameObject.Find(arg).SendMessage(words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", GameObject.Find("Hero").collider);
			else if (words[0] == "press" && Array.IndexOf(new[] { "E", "Space", "Submit", "Cancel" }, arg) >= 0)
			{
				Input.released.Add(arg);
				Engine.Step(2);
			}
			else if (words[0] == "wait" && float.TryParse(arg, out float seconds))
				Engine.Wait(seconds);
			else
			{
				Console.WriteLine("unknown command or object: " + line);
				continue;
			}
			Show();
		}
	}

	static void Show()
	{
		List<string> shown = furniture.FindAll(g => g.activeSelf).ConvertAll(g => g.name);
		Console.WriteLine("item=\"{0}\" score={1} timer={2} life={3} level={4} furniture={5}", Text("ItemText"), Text("ScoreText"),
			Text("TimerText"), GUI.boxes.Count > 1 ? GUI.boxes[1].width : 0, Application.loadedLevelName, string.Join(",", shown));
	}

	static string Text(string name)
	{
		GameObject g = GameObject.Find(name);
		return g == null ? string.Empty : g.GetComponent<Text>().text;
	}

	static void Load(string level)
	{
		furniture.Clear();
		if (level == "Screen_Good_End")
		{
			Console.WriteLine("High scores: " + string.Join(";", Scores.scoreList));
			ended = true;
		}
		else
			Build(level);
	}

	static T Add<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	static AudioClip Clip(string name)
	{
		return new AudioClip { name = name };
	}

	static GameObject Part(string name, bool shown)
	{
		GameObject part = new GameObject(name);
		part.AddComponent<Renderer>();
		part.SetActive(shown);
		furniture.Add(part);
		return part;
	}

	static void Build(string room)
	{
		Add<Text>("ItemText");
		Add<Text>("TimerText").gameObject.AddComponent<Timer>();
		Score score = Add<Score>("ScoreText");
		score.text = score.gameObject.AddComponent<Text>();
		Life life = Add<Life>("ObjectLife");
		life.emptyTex = new Texture2D();
		life.fullTex = new Texture2D();
		Script_SFX sfx = Add<AudioSource>("SFX").gameObject.AddComponent<Script_SFX>();
		sfx.shout = Clip("shout");
		sfx.heal = Clip("heal");
		sfx.clips = new[] { Clip("apple") };
		Add<AudioSource>("BGM").gameObject.AddComponent<Script_BGM>().BGM_theme = Clip("theme");
		Add<Scores>("Scores");

		GameObject main = new GameObject("RoomMain") { tag = "RoomMain" };
		Script_Gestion_Piece piece = main.AddComponent<Script_Gestion_Piece>();
		piece.roomID = room;
		piece.porteList.Add(Add<Script_Gestion_Porte>("LightA").gameObject);
		piece.porteList.Add(Add<Script_Gestion_Porte>("LightB").gameObject);
		piece.itemObjects = new[] { Add<Collider>("Item1").gameObject, Add<Collider>("Item2").gameObject };

		GameObject hero = new GameObject("Hero");
		hero.AddComponent<Collider>();
		hero.AddComponent<Animator>();
		hero.AddComponent<Script_Hero>();
		hero.AddComponent<Script_Gestion_Perso>().objectPiece = main;

		Kitchen_Script kitchen = Add<Kitchen_Script>("Kitchen");
		kitchen.AllTirroirs = Part("AllTirroirs", false);
		kitchen.Trappe = Part("Trappe", false);
		kitchen.Tirroir1 = Part("Tirroir1", false);
		kitchen.Tirroir2 = Part("Tirroir2", false);
		kitchen.Tirroir3 = Part("Tirroir3", false);
		kitchen.fullBin = Part("fullBin", true);
		kitchen.Placard1 = Part("Placard1", false);
		kitchen.Placard2 = Part("Placard2", false);
		kitchen.Placard3 = Part("Placard3", false);
		kitchen.AllPlacard = Part("AllPlacard", true);
		Add<Bin_Zone>("Bin_Zone");
		Add<Placard1_Zone>("Placard1_Zone");
		Add<Placard2_Zone>("Placard2_Zone");
		Add<Placard3_Zone>("Placard3_Zone");

		Door door = Add<Door>("Door");
		door.roomTarget = rooms[(Array.IndexOf(rooms, room) + 1) % rooms.Length];
		door.positionTarget = new Vector3(2, 0, 0);
		door.light = piece.porteList[0];
	}
}
