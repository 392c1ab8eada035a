using System;
using Example;

// Loads the loading screen, runs frames until the main scene is up, then plays the typed commands;
// the end of input quits and writes the save.
var game = new Start();
game.Boot();
string line;
while ((line = Console.ReadLine()) != null) game.Command(line);
game.Quit();
