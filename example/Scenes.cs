// The host's part of the engine: the splash and game scenes built in code, their frames, input and a text screen.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Scene
{
	private readonly List<GameObject> objects = new List<GameObject>();

	public Scene()
	{
		// The screen is set before any script runs, so the 600x1024 layout is really scaled.
		Screen.SetResolution(1080, 1920);
	}

	/// <summary>An object authored in the 600x1024 layout, y up.</summary>
	public GameObject Add(string name, float x, float y, float z, float width, float height)
	{
		GameObject gameObject = new GameObject(name);
		gameObject.transform.localPosition = new Vector3(x, y, z);
		gameObject.transform.localScale = new Vector3(width, height, 1);
		objects.Add(gameObject);
		return gameObject;
	}

	public void Send(string methodName)
	{
		foreach (GameObject gameObject in objects) {
			gameObject.SendMessage(methodName);
		}
	}

	public void Open()
	{
		Send("Awake");
		Send("Start");
	}
}

public class SplashScene : Scene
{
	public SplashScene()
	{
		Add("Splash", 0, 0, 0, 1, 1).AddComponent<Splash>();
		Add("Logo", 300, 512, 0, 400, 400).AddComponent<SplashSOLTEDEX>();
		Open();
	}
}

public class GameScene : Scene
{
	public readonly GameMain main;

	/// <summary>Where letter (column, row) is authored: row 0 at the top, the grid above the word list.</summary>
	public static Vector3 LetterLayout(int column, int row)
	{
		return new Vector3(30 + 60 * column, 890 - 60 * row, 0);
	}

	public GameScene()
	{
		GameObject game = Add("Game", 0, 0, 0, 1, 1);
		main = game.AddComponent<GameMain>();
		game.AddComponent<guiScale>();
		game.AddComponent<AudioSource>();
		main.mySkin = new GUISkin { customStyles = new[] { new GUIStyle { name = "textStyle" }, new GUIStyle { name = "textStyleGray" } } };
		main.SwooshSound = new AudioClip { name = "swoosh" };
		main.ClickSound = new AudioClip { name = "click" };
		main.DrawSelected = Add("DrawSelected", -10, -10, -1, 1, 1);
		main.DrawShadow = Add("DrawShadow", -10, -10, -1, 1, 1);
		for (int index = 0; index < GameMain.MaxWords; index++) {
			main.DrawFound[index] = Add("DrawFound" + index, -10, -10, -1, 1, 1);
			main.DrawFoundShadow[index] = Add("DrawFoundShadow" + index, -10, -10, -1, 1, 1);
		}
		for (int row = 0; row < 10; row++) {
			for (int column = 0; column < 10; column++) {
				Vector3 layout = LetterLayout(column, row);
				GameObject letter = Add("Letter" + column + row, layout.x, layout.y, layout.z, 54, 54);
				letter.AddComponent<Letter>();
				letter.AddComponent<LetterScript>();
				letter.AddComponent<BoxCollider>();
				letter.AddComponent<MeshRenderer>();
				main.LetterObjTmp[row * 10 + column] = letter;
			}
		}
		Add("Grid", 300, 620, 1, 600, 600).AddComponent<Grid>();
		Add("PanelMenu", 300, 100, 2, 600, 200).AddComponent<PanelMenu>();
		Add("Title", 300, 980, 0, 400, 60).AddComponent<TitleScript>();
		Add("TitleGameScreen", 300, 980, 1, 600, 88).AddComponent<TitleGameScreen>();
		main.GameOverLabel = Add("GameOverLabel", -600, 500, -400, 400, 100);
		main.GameOverLabel.AddComponent<GameOverLabel>();
		Open();
	}

	public GameObject LetterAt(int column, int row)
	{
		return main.LetterObjTmp[row * 10 + column];
	}

	/// <summary>One frame: a line of input ("down C R", "move C R", "up C R", "esc" or empty), then Update and OnGUI.</summary>
	public void Frame(string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		TouchPhase[] phases = { TouchPhase.Began, TouchPhase.Moved, TouchPhase.Ended };
		int phase = words.Length == 3 ? Array.IndexOf(new[] { "down", "move", "up" }, words[0]) : -1;
		Input.touches = new Touch[0];
		if (phase >= 0) {
			Vector3 centre = LetterAt(int.Parse(words[1]), int.Parse(words[2])).GetComponent<BoxCollider>().bounds.center;
			Input.touches = new[] { new Touch { position = new Vector2(centre.x, centre.y), phase = phases[phase] } };
		}
		Input.heldKeys = line.Trim() == "esc" ? new[] { KeyCode.Escape } : new KeyCode[0];
		Send("Update");
		GUI.labels.Clear();
		Send("OnGUI");
	}

	public bool GameOverOnScreen()
	{
		float x = main.GameOverLabel.transform.localPosition.x;
		return x >= 0 && x <= Screen.width;
	}

	/// <summary>The screen as text: the letters as their renderers show them, the labels OnGUI drew, and the game-over label.</summary>
	public string Show()
	{
		List<string> lines = new List<string>();
		for (int row = 0; row < 10; row++) {
			lines.Add(string.Join(" ", Enumerable.Range(0, 10).Select(column => LetterAt(column, row).GetComponent<MeshRenderer>().material?.name.ToUpper() ?? "?")));
		}
		foreach (var line in GUI.labels.GroupBy(label => label.position.y)) {
			lines.Add(string.Join("", line.Select(label => (label.text + (label.style.name == "textStyleGray" ? " (found)" : "")).PadRight(20))).TrimEnd());
		}
		lines.Add(GameOverOnScreen() ? "GAME OVER (touch to play again)" : "");
		return string.Join(Environment.NewLine, lines);
	}
}
