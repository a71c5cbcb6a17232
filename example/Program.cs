// The start: boots the game on its intro scene, then reads one command a line from standard input
// (see README.md). At the end of input the game quits as the player closing it does.
using System;
using UnityEngine;

Engine.Output = Console.WriteLine;
Player.Boot();
string line;
while ((line = Console.ReadLine()) != null)
{
    Console.WriteLine("> " + line);
    if (!Player.Command(line)) break;
}
Engine.Quit();
