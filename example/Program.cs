// Starts the game as the engine would: the splash scene, then the game scene, fed one line of standard input a frame.
using System;
using UnityEngine;

SplashScene splash = new SplashScene();
while (Application.loadedLevelName != "WordSearchClassicGame") {
	splash.Send("Update");
}
Console.WriteLine("Level loaded: " + Application.loadedLevelName);

GameScene game = new GameScene();
bool quit = false;
Application.quitting += () => quit = true;
game.Frame("");
Console.WriteLine(game.Show());
string input;
while (!quit && (input = Console.ReadLine()) != null) {
	game.Frame(input);
	Console.WriteLine(game.Show());
}
