/*
 * Exercises the word-search game end to end through GameScene, feeding it frames of scripted input
 * such as "down 3 4", "move", "up" and "esc". It reads back what the game saved in PlayerPrefs,
 * which GUI labels it drew and which letters its renderers show. Most tests start from NewGame, so
 * the puzzle is laid out at random and its word paths are read from the save keys rather than
 * known beforehand. The helpers turn those saved paths into drags and letter strings, so the
 * assertions hold for any layout.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
	/// <summary>A new puzzle in the scene that example/ builds, with nothing saved, after its first frame.</summary>
	static GameScene NewGame()
	{
		// Clearing saved data first means the scene cannot resume an earlier puzzle; the empty
		// frame is one frame with no input.
		PlayerPrefs.DeleteAll();
		GameScene game = new GameScene();
		game.Frame("");
		return game;
	}

	/// <summary>Word i of the list and its path as the game saved them.</summary>
	static (string word, int x1, int y1, int x2, int y2) Saved(int index)
	{
		// A missing key reads as -1, so an index past the saved list gives -1 coordinates and an
		// empty word; stored floats are cut to int.
		Func<string, int> path = key => (int)PlayerPrefs.GetFloat(key + index, -1);
		return (PlayerPrefs.GetString("Word" + index, ""), path("StartPathX"), path("StartPathY"), path("EndPathX"), path("EndPathY"));
	}

	static void Drag(GameScene game, int x1, int y1, int x2, int y2)
	{
		// One drag is three frames: down on the start cell, move to the end and lift there, in the
		// same column and row numbers that Saved returns.
		game.Frame($"down {x1} {y1}");
		game.Frame($"move {x2} {y2}");
		game.Frame($"up {x2} {y2}");
	}

	/// <summary>The letters that the renderers show along a straight line of cells.</summary>
	static string Cells(GameScene game, int x1, int y1, int x2, int y2)
	{
		// Steps one cell at a time by the sign of each difference, so only straight or 45-degree
		// lines read correctly; both ends count, e.g. (2,3) to (5,6) gives dx 1, dy 1, length 4.
		int dx = Math.Sign(x2 - x1), dy = Math.Sign(y2 - y1), length = Math.Max(Math.Abs(x2 - x1), Math.Abs(y2 - y1)) + 1;
		return string.Concat(Enumerable.Range(0, length).Select(i => game.LetterAt(x1 + i * dx, y1 + i * dy).GetComponent<MeshRenderer>().material.name.ToUpper()));
	}

	/// <summary>Where a bar starting at cell (column, row) stands: the cell's centre in the grid's 0..1 space, row 0 at the top.</summary>
	static Vector2 BarPoint(int column, int row)
	{
		// Each cell is a tenth of the grid and y runs upward, so rows are flipped: cell (2, 0)
		// gives (0.25, 0.95).
		return new Vector2(column * .1f + .05f, (9 - row) * .1f + .05f);
	}

	static string Reverse(string text)
	{
		return new string(text.Reverse().ToArray());
	}

	static string[] ListStyles()
	{
		// Only the first MaxWords labels are the word list; later labels, such as the toast of a
		// found word, are left out.
		return GUI.labels.Take(GameMain.MaxWords).Select(label => label.style.name).ToArray();
	}

	/// <summary>Finds every word, each dragged the way no earlier drag went where it can; returns the directions dragged.</summary>
	static HashSet<(int, int)> FindAll(GameScene game)
	{
		HashSet<(int, int)> directions = new HashSet<(int, int)>();
		for (int index = 0; index < GameMain.MaxWords; index++) {
			var word = Saved(index);
			// A direction already used is dragged the other way, adding its opposite, so one
			// puzzle can cover all eight; a word must count as found in either sense.
			if (directions.Add((Math.Sign(word.x2 - word.x1), Math.Sign(word.y2 - word.y1)))) {
				Drag(game, word.x1, word.y1, word.x2, word.y2);
			} else {
				directions.Add((Math.Sign(word.x1 - word.x2), Math.Sign(word.y1 - word.y2)));
				Drag(game, word.x2, word.y2, word.x1, word.y1);
			}
		}
		return directions;
	}

	[Fact]
	public void SplashLoadsTheGameLevel()
	{
		// Loading an empty name first means the check passes only if the splash's Update loads the
		// game level.
		Application.LoadLevel("");
		new SplashScene().Send("Update");
		Assert.Equal("WordSearchClassicGame", Application.loadedLevelName);
	}

	[Fact]
	public void NewPuzzlePlacesEighteenWordsAndListsThemInThreeColumns()
	{
		GameScene game = NewGame();
		var words = Enumerable.Range(0, GameMain.MaxWords).Select(Saved).ToArray();
		// Lengths in saved order: two 8-letter words down to seven 4-letter words, 18 in all.
		Assert.Equal(new[] { 8, 8, 7, 7, 6, 6, 6, 5, 5, 5, 5, 4, 4, 4, 4, 4, 4, 4 }, words.Select(word => word.word.Length));
		foreach (var word in words) {
			Assert.Contains(word.word, Database.GetWordDB().Cast<string>());
			// Each word is contained in exactly one listed word, itself, so no word repeats or
			// sits inside another.
			Assert.Single(words, other => other.word.Contains(word.word));
			string cells = Cells(game, word.x1, word.y1, word.x2, word.y2);
			// A word may run either way along its path, so the cells are compared forwards and
			// reversed.
			Assert.True(cells == word.word || Reverse(cells) == word.word, word.word + " is not at its path: " + cells);
		}
		for (int row = 0; row < 10; row++) {
			for (int column = 0; column < 10; column++) {
				string letter = game.LetterAt(column, row).GetComponent<LetterScript>().Letter;
				Assert.Matches("^[A-Z]$", letter);
				Assert.Equal(letter.ToLower(), game.LetterAt(column, row).GetComponent<MeshRenderer>().material.name);
			}
		}
		Assert.Equal(words.Select(word => word.word), GUI.labels.Select(label => label.text));
		// Keeps the x positions shared by exactly six labels: three columns of six at 25, 207 and
		// 360.
		Assert.Equal(new[] { 25f, 207f, 360f }, GUI.labels.GroupBy(label => label.position.x).Where(column => column.Count() == 6).Select(column => column.Key));
	}

	[Fact]
	public void NewPuzzleStartsOverOnACleanGridWhenPlacementTimesOut()
	{
		// At first every entry of the word list is the same word, so the second slot never fills
		// while repeats cover the grid in Q; the real words come back well before the 30-second timeout.
		var words = Database.GetWordDB();
		object[] real = words.ToArray();
		for (int index = 0; index < words.Count; index++) {
			words[index] = "QQQQQQQQ";
		}
		try {
			// Placement runs off the test thread so the real words can be put back while it is
			// stuck.
			var game = System.Threading.Tasks.Task.Run(NewGame);
			Thread.Sleep(5000);
			for (int index = 0; index < words.Count; index++) {
				words[index] = real[index];
			}
			Assert.True(game.Wait(60000), "the puzzle never finished");
			// Every saved word is a real one, so nothing placed during the Q phase survived.
			Assert.All(Enumerable.Range(0, GameMain.MaxWords), index => Assert.Contains(Saved(index).word, real));
		} finally {
			// Restored even when an assertion fails, since later tests share the static word list.
			words.SetRange(0, real);
		}
	}

	[Fact]
	public void DraggingAlongAListedWordMarksItFound()
	{
		GameScene game = NewGame();
		var word = Saved(0);
		Drag(game, word.x1, word.y1, word.x2, word.y2);
		// Only word 0, the one dragged, turns gray.
		Assert.Equal(new[] { "textStyleGray" }.Concat(Enumerable.Repeat("textStyle", 17)), ListStyles());
		AudioSource audio = game.main.GetComponent<AudioSource>();
		Assert.Same(game.main.SwooshSound, audio.clip);
		Assert.True(audio.isPlaying);
		Assert.Equal("TRUE_BOOL", PlayerPrefs.GetString("Found0", ""));
		Vector3 bar = game.main.DrawFound[0].transform.localPosition;
		// The found bar stands at the centre of the word's start cell, to four decimal places.
		Assert.Equal(BarPoint(word.x1, word.y1).x, bar.x, 4);
		Assert.Equal(BarPoint(word.x1, word.y1).y, bar.y, 4);
		// The toast of the word, beside the list.
		Assert.Equal(word.word, GUI.labels[GameMain.MaxWords].text);
	}

	[Fact]
	public void DragsInAllEightDirectionsFindTheirWords()
	{
		HashSet<(int, int)> directions;
		int tries = 0;
		do {
			directions = FindAll(NewGame());
			Assert.All(ListStyles(), style => Assert.Equal("textStyleGray", style));
		} while (directions.Count < 8 && ++tries < 20);
		Assert.Equal(8, directions.Count);
	}

	[Fact]
	public void BentWordlessAndSingleCellDragsMarkNothing()
	{
		GameScene game = NewGame();
		var word = Saved(0);
		int dx = Math.Sign(word.x2 - word.x1), dy = Math.Sign(word.y2 - word.y1);
		// One column and two rows towards the middle keeps the end inside the grid (4..5 and 3..6)
		// and off every straight or diagonal line.
		int bentX = word.x1 < 5 ? word.x1 + 1 : word.x1 - 1, bentY = word.y1 < 5 ? word.y1 + 2 : word.y1 - 2;
		Drag(game, word.x1, word.y1, bentX, bentY);
		// A two-cell drag along the word's own path matches nothing, since every word has at least
		// four letters.
		Drag(game, word.x1, word.y1, word.x1 + dx, word.y1 + dy);
		Drag(game, word.x1, word.y1, word.x1, word.y1);
		Assert.All(ListStyles(), style => Assert.Equal("textStyle", style));
		// No toast label is added when nothing is found.
		Assert.Equal(GameMain.MaxWords, GUI.labels.Count);
		Assert.All(Enumerable.Range(0, GameMain.MaxWords), index => Assert.Equal("FALSE_BOOL", PlayerPrefs.GetString("Found" + index, "")));
	}

	[Fact]
	public void SelectionBarRunsFromTheStartCellToTheFingerAndHidesOnTouchUp()
	{
		GameScene game = NewGame();
		var word = Saved(0);
		// Two cells along the word stay inside it, as every word has at least four letters.
		int x = word.x1 + 2 * Math.Sign(word.x2 - word.x1), y = word.y1 + 2 * Math.Sign(word.y2 - word.y1);
		game.Frame($"down {word.x1} {word.y1}");
		game.Frame($"move {x} {y}");
		Transform bar = game.main.DrawSelected.transform;
		Vector2 from = BarPoint(word.x1, word.y1), to = BarPoint(x, y);
		// Length is the centre-to-centre distance plus 0.033333333, so two cells across gives 0.2
		// + 0.0333 = 0.2333.
		Assert.Equal(Vector2.Distance(from, to) + .033333333f, bar.localScale.x, 4);
		Assert.Equal(from.x, bar.localPosition.x, 4);
		Assert.Equal(from.y, bar.localPosition.y, 4);
		Vector3 along = bar.localRotation * new Vector3(1, 0, 0);
		// The bar turns by whole degrees, cut towards zero.
		Assert.Equal(Math.Atan2(to.y - from.y, to.x - from.x) * 180 / Math.PI, Math.Atan2(along.y, along.x) * 180 / Math.PI, 1.5);
		game.Frame($"up {x} {y}");
		// On touch up the bar is moved to (-10, -10).
		Assert.Equal((-10f, -10f), (bar.localPosition.x, bar.localPosition.y));
	}

	[Fact]
	public void NextLaunchResumesTheGridListAndFoundWords()
	{
		GameScene first = NewGame();
		var word = Saved(3);
		Drag(first, word.x1, word.y1, word.x2, word.y2);
		string[] list = GUI.labels.Take(GameMain.MaxWords).Select(label => label.text).ToArray();
		// A second scene without clearing saved data must rebuild the same grid, list and found
		// words from PlayerPrefs.
		GameScene second = new GameScene();
		second.Frame("");
		for (int row = 0; row < 10; row++) {
			Assert.Equal(Cells(first, 0, row, 9, row), Cells(second, 0, row, 9, row));
		}
		Assert.Equal(list, GUI.labels.Select(label => label.text));
		// Word 3, and only word 3, is still gray.
		Assert.Equal(3, Array.IndexOf(ListStyles(), "textStyleGray"));
		Assert.Single(ListStyles(), "textStyleGray");
		Assert.Equal(BarPoint(word.x1, word.y1).x, second.main.DrawFound[3].transform.localPosition.x, 4);
	}

	[Fact]
	public void FindingTheLastWordEndsTheGameAndTheNextTouchStartsANewOne()
	{
		GameScene game = NewGame();
		FindAll(game);
		// The flag stays FALSE_BOOL while the finished game waits; game over shows only on a frame
		// after the 600 ms sleep, and the next touch starts a new puzzle, after which it reads
		// TRUE_BOOL.
		Assert.Equal("FALSE_BOOL", PlayerPrefs.GetString("IsGameSaved500", ""));
		Assert.False(game.GameOverOnScreen());
		Thread.Sleep(600);
		game.Frame("");
		Assert.True(game.GameOverOnScreen());
		game.Frame("down 0 0");
		Assert.False(game.GameOverOnScreen());
		Assert.All(ListStyles(), style => Assert.Equal("textStyle", style));
		Assert.Equal("TRUE_BOOL", PlayerPrefs.GetString("IsGameSaved500", ""));
	}

	[Fact]
	public void EveryThirdFinishedGameFlagsAnAd()
	{
		// Calls until one reports an ad, so the three calls below start a fresh cycle whatever
		// earlier tests recorded.
		while (!StaticGameControl.RecordGamePlayed()) {
		}
		Assert.Equal(new[] { false, false, true }, new[] { StaticGameControl.RecordGamePlayed(), StaticGameControl.RecordGamePlayed(), StaticGameControl.RecordGamePlayed() });
	}

	[Fact]
	public void EscapeQuitsTheGame()
	{
		GameScene game = NewGame();
		bool quit = false;
		Action onQuit = () => quit = true;
		// The handler is removed straight after the frame so it does not stay on the static event
		// for later tests.
		Application.quitting += onQuit;
		game.Frame("esc");
		Application.quitting -= onQuit;
		Assert.True(quit);
	}

	[Fact]
	public void LayoutIsScaledToTheScreen()
	{
		GameScene game = NewGame();
		// Positions from LetterLayout are scaled by 1.8 across and 1.875 down, and a 54-unit
		// letter becomes 97.2 by 101.25; GUI.matrix carries the same two factors.
		Vector3 layout = GameScene.LetterLayout(3, 4);
		Transform letter = game.LetterAt(3, 4).transform;
		Assert.Equal(layout.x * 1.8f, letter.localPosition.x, 3);
		Assert.Equal(layout.y * 1.875f, letter.localPosition.y, 3);
		Assert.Equal(54 * 1.8f, letter.localScale.x, 3);
		Assert.Equal(54 * 1.875f, letter.localScale.y, 3);
		Assert.Equal(1.8f, GUI.matrix.m00, 4);
		Assert.Equal(1.875f, GUI.matrix.m11, 4);
	}

	[Fact]
	public void DatabaseKeepsTheFourToEightLetterWordsUpperCased()
	{
		string[] dictionary = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Resources", "dictionary.txt"));
		// Only lines of 4 to 8 characters are kept, upper-cased, in file order.
		Assert.Equal(dictionary.Where(word => word.Length >= 4 && word.Length <= 8).Select(word => word.ToUpper()), Database.GetWordDB().Cast<string>());
	}

	[Fact]
	public void AppWallOpensItsAddress()
	{
		// Console output is captured around the call and restored before the assertion.
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		StaticGameControl.ShowAppWall();
		Console.SetOut(console);
		Assert.Contains("show_app_wall?section_id=" + StaticGameControl.LEADBOLT_APP_WALL_ID, output.ToString());
	}
}
