using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays the Unity player's part: it builds a scene, steps the stand-in's frames and reads the result.
public class GameTests
{
	static AudioClip shout = new AudioClip { name = "shout" };

	public GameTests()
	{
		Engine.Reset();
		Scores.filename = Path.Combine(Path.GetTempPath(), System.Guid.NewGuid() + ".txt");
	}

	static T Add<T>(string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	static T Get<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	static void Press(string key)
	{
		Input.released.Add(key);
		Engine.Step();
	}

	static void Hud()
	{
		Add<Text>("ItemText");
		Add<Text>("TimerText").gameObject.AddComponent<Timer>();
		Score score = Add<Score>("ScoreText");
		score.text = score.gameObject.AddComponent<Text>();
		Add<Life>("ObjectLife");
		Add<AudioSource>("SFX").gameObject.AddComponent<Script_SFX>().shout = shout;
	}

	static Script_Gestion_Piece Room(int doors)
	{
		GameObject main = new GameObject("RoomMain") { tag = "RoomMain" };
		Script_Gestion_Piece piece = main.AddComponent<Script_Gestion_Piece>();
		for (int i = 0; i < doors; i++)
			piece.porteList.Add(Add<Script_Gestion_Porte>("Light" + i).gameObject);
		return piece;
	}

	static Door Exit(Script_Gestion_Piece piece)
	{
		Door door = Add<Door>("Door");
		door.roomTarget = "lounge";
		door.positionTarget = new Vector3(3, 1, 0);
		door.light = piece.porteList[0];
		return door;
	}

	[Fact]
	public void MenuSubmitPlaysFromZeroCancelQuits()
	{
		Add<Script_Button_Play>("Play");
		Add<Script_Button_Quit>("Quit");
		Press("Cancel");
		Assert.True(Engine.quit);
		Score.scorePoints = 450;
		Press("Submit");
		Assert.Equal("Screen_Intro", Application.loadedLevelName);
		Assert.Equal(0, Score.scorePoints);
	}

	[Fact]
	public void CreditsRiseFasterWithSpaceThenBackToMenu()
	{
		Script_Credits credits = Add<Script_Credits>("Credits");
		Engine.Step(10);
		Assert.Equal(10, credits.transform.position.y);
		Input.held.Add("Space");
		Engine.Step(10);
		Assert.Equal(60, credits.transform.position.y);
		credits.transform.position = new Vector3(0, 1195, 0);
		Engine.Step();
		Assert.Equal(string.Empty, Application.loadedLevelName);
		Engine.Step();
		Assert.Equal("Screen_Menu", Application.loadedLevelName);
	}

	static AudioSource Music(AudioClip theme)
	{
		AudioSource source = Add<AudioSource>("BGM");
		source.gameObject.AddComponent<Script_BGM>().BGM_theme = theme;
		return source;
	}

	[Fact]
	public void MusicLoopsAtPreferredVolumeAndGoesOnInNextScene()
	{
		AudioClip theme = new AudioClip { name = "theme" };
		AudioSource first = Music(theme);
		Engine.Wait(2);
		Assert.Equal(1f, first.volume);
		PlayerPrefs.SetFloat("Volume_BGM", 0.4f);
		Application.LoadLevel("lounge");
		Engine.Step();
		AudioSource next = Music(theme);
		Engine.Step();
		Assert.True(first.time >= 2);
		Assert.Equal(first.time, next.time);
		Assert.True(next.loop && next.isPlaying);
		Assert.Equal(0.4f, next.volume);
		Assert.Same(theme, next.clip);
	}

	[Fact]
	public void HighScoresMadeWhenMissingAndScoreInsertedAtItsPlace()
	{
		Add<Scores>("Scores");
		Engine.Step();
		Assert.Equal("500;400;300;200;100", File.ReadAllText(Scores.filename).Trim());
		Scores.WriteScore(50);
		Assert.Equal("500;400;300;200;100", File.ReadAllText(Scores.filename).Trim());
		Scores.WriteScore(350);
		Assert.Equal("500;400;350;300;200", File.ReadAllText(Scores.filename));
	}

	[Fact]
	public void ScoreShownOnThreeDigitsNeverBelowZero()
	{
		Hud();
		foreach ((int points, string shown) in new[] { (5, "005"), (42, "042"), (730, "730"), (-3, "000") })
		{
			Score.scorePoints = points;
			Engine.Step();
			Assert.Equal(shown, Get<Text>("ScoreText").text);
		}
		Assert.Equal(0, Score.scorePoints);
	}

	[Fact]
	public void ClockCountsDownGoesOnInNextRoomAndEndsAtZero()
	{
		GlobalTimer.time = 300;
		Room(0);
		Hud();
		Engine.Wait(1.1f);
		Assert.Equal("299", Get<Text>("TimerText").text);
		Application.LoadLevel("lounge");
		Engine.Step();
		Room(0);
		Hud();
		Engine.Step();
		Assert.Equal("299", Get<Text>("TimerText").text);
		GlobalTimer.time = 1;
		Engine.Wait(1.1f);
		Assert.Equal("Screen_Good_End", Application.loadedLevelName);
		Assert.Equal(300, GlobalTimer.time);
	}

	[Fact]
	public void LifeBarFollowsLifeStaysFullAboveOneEndsAtZero()
	{
		Room(0);
		Life life = Add<Life>("ObjectLife");
		Engine.Step();
		Assert.Equal(new Rect(20, 40, 60, 20), GUI.boxes[1]);
		life.barDisplay = 0.5f;
		Engine.Step();
		Assert.Equal(new Rect(20, 40, 30, 20), GUI.boxes[1]);
		life.barDisplay = 1.5f;
		Engine.Step();
		Assert.Equal(1, life.barDisplay);
		Assert.Equal(60, GUI.boxes[1].width);
		life.barDisplay = 0;
		Engine.Step();
		Assert.Equal("Screen_Good_End", Application.loadedLevelName);
	}

	[Fact]
	public void KitchenObjectGetsKitchenItemAndEUsesItOnce()
	{
		Items.Reset();
		Random.seed = 1;
		Hud();
		GameObject hero = new GameObject("Hero");
		hero.AddComponent<Collider>();
		Animator anim = hero.AddComponent<Animator>();
		hero.AddComponent<Script_Hero>();
		GameObject thing = new GameObject("Thing");
		thing.AddComponent<Collider>();
		Script_Gestion_Piece piece = Room(0);
		piece.roomID = "kitchen";
		piece.itemObjects = new[] { thing };
		Engine.Step();
		Assert.Equal("knife", thing.GetComponent<Script_Item>().item.id);
		Score.scorePoints = 1000;
		Get<Life>("ObjectLife").barDisplay = 0.5f;
		thing.SendMessage("OnTriggerEnter", hero.collider);
		Assert.Equal("(E) knife", Get<Text>("ItemText").text);
		Press("E");
		Press("E");
		Assert.Equal(1300, Score.scorePoints);
		Assert.Equal(0.35f, Get<Life>("ObjectLife").barDisplay, 3);
		Assert.Same(shout, Get<AudioSource>("SFX").clip);
		Assert.True(anim.GetBool("knife"));
		Assert.False(thing.activeSelf);
		Assert.Equal(string.Empty, Get<Text>("ItemText").text);
	}

	[Fact]
	public void ZonesActOnlyForHeroAndKitchenCupboardsOneAtATime()
	{
		Bathroom_Script bathroom = Add<Bathroom_Script>("Background");
		bathroom.bin = new GameObject("UsedBin");
		bathroom.bin.SetActive(false);
		GameObject zone = Add<Bin_Area_Script>("BinZone").gameObject;
		Collider hero = Add<Collider>("Hero");
		zone.SendMessage("OnTriggerEnter", Add<Collider>("Cat"));
		Press("E");
		Assert.False(bathroom.bin.activeSelf);
		zone.SendMessage("OnTriggerEnter", hero);
		Press("E");
		Assert.True(bathroom.bin.activeSelf);

		Kitchen_Script kitchen = Add<Kitchen_Script>("Kitchen");
		kitchen.AllPlacard = new GameObject("AllPlacard");
		kitchen.Placard1 = new GameObject("Placard1");
		kitchen.Placard2 = new GameObject("Placard2");
		kitchen.Placard1.SetActive(false);
		kitchen.Placard2.SetActive(false);
		GameObject one = Add<Placard1_Zone>("Zone1").gameObject;
		one.SendMessage("OnTriggerEnter", hero);
		Press("E");
		Assert.True(kitchen.Placard1.activeSelf);
		Assert.False(kitchen.AllPlacard.activeSelf);
		one.SendMessage("OnTriggerExit", hero);
		Add<Placard2_Zone>("Zone2").gameObject.SendMessage("OnTriggerEnter", hero);
		Press("E");
		Assert.True(kitchen.Placard2.activeSelf);
		Assert.False(kitchen.Placard1.activeSelf);

		Application.LoadLevel("bathroom");
		Engine.Step();
		bathroom = Add<Bathroom_Script>("Background");
		bathroom.bin = new GameObject("UsedBin");
		bathroom.bin.SetActive(false);
		Add<Bin_Area_Script>("BinZone").gameObject.SendMessage("OnTriggerEnter", Add<Collider>("Hero"));
		Press("E");
		Assert.True(bathroom.bin.activeSelf);
	}

	[Fact]
	public void DoorLoadsTargetAndHeroStandsAtTargetPosition()
	{
		Text text = Add<Text>("ItemText");
		Door door = Exit(Room(1));
		Collider hero = Add<Collider>("Hero");
		Engine.Step();
		door.gameObject.SendMessage("OnTriggerEnter", hero);
		Assert.Equal("(E) Enter", text.text);
		door.gameObject.SendMessage("OnTriggerExit", hero);
		Assert.Equal(string.Empty, text.text);
		door.gameObject.SendMessage("OnTriggerEnter", hero);
		Press("E");
		Assert.Equal("lounge", Application.loadedLevelName);
		Script_Hero next = Add<Script_Hero>("Hero");
		Engine.Step();
		Assert.Equal(new Vector3(3, 1, 0), next.transform.position);
	}

	static Script_Gestion_Piece Watched()
	{
		Items.GetRoomsItems();
		Random.seed = 3;
		Add<Text>("ItemText");
		Script_Gestion_Piece piece = Room(2);
		Add<Script_Gestion_Perso>("Hero").objectPiece = piece.gameObject;
		Engine.Step();
		Assert.True(piece.porteList[1].activeSelf);
		return piece;
	}

	[Fact]
	public void ParentCatchesHeroWithSecondDoorLitUnlessHeEscapes()
	{
		Watched();
		Engine.Wait(4.5f);
		Assert.Equal(string.Empty, Application.loadedLevelName);
		Engine.Wait(1);
		Assert.Equal("Screen_Good_End", Application.loadedLevelName);

		Engine.Reset();
		Door door = Exit(Watched());
		Engine.Wait(2);
		door.gameObject.SendMessage("OnTriggerEnter", Add<Collider>("Hero"));
		Press("E");
		Engine.Wait(5);
		Assert.Equal("lounge", Application.loadedLevelName);
	}

	[Fact]
	public void EndStopsCountdownsRecordsScoreResetsClockLoadsEnd()
	{
		Add<Scores>("Scores");
		Script_Gestion_Piece piece = Room(1);
		Engine.Step();
		Script_Gestion_Porte porte = piece.porteList[0].GetComponent<Script_Gestion_Porte>();
		piece.porteList[0].SetActive(true);
		porte.IaStart = true;
		Engine.Step(50);
		GlobalTimer.time = 12;
		Score.scorePoints = 450;
		End.end();
		Engine.Step();
		Assert.Equal(5, porte.TimeInSeconds);
		Assert.Equal("500;450;400;300;200", File.ReadAllText(Scores.filename));
		Assert.Equal(300, GlobalTimer.time);
		Assert.Equal("Screen_Good_End", Application.loadedLevelName);
	}

	[Fact]
	public void CheatKeyAddsTimePointsAndLife()
	{
		Room(0);
		Hud();
		Add<EnterTouch>("Cheat");
		GlobalTimer.time = 100;
		Score.scorePoints = 10;
		Engine.Step();
		Life life = Get<Life>("ObjectLife");
		life.barDisplay = 0.3f;
		Press("E");
		Assert.Equal(160, GlobalTimer.time);
		Assert.Equal(40, Score.scorePoints);
		Assert.Equal(0.6f, life.barDisplay, 3);
		Press("E");
		Engine.Step();
		Assert.Equal(1, life.barDisplay);
	}
}
