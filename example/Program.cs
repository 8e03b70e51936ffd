// The start: loads scene 0 and reads commands, one a line, until the input ends or the game
// quits. PlayerPrefs are read from the save file (first argument) and written back at the end.
using System;
using UnityEngine;

PlayerPrefs.Open(args.Length > 0 ? args[0] : "playerprefs.txt");
Commands.Start();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null) Commands.Run(line);
PlayerPrefs.Save();
