// Plays Unity's part for one game: dotnet run --project example -- RhymePics (or wordsPics).
// Reads one button name a line and presses it; ends on the game's quit or at the end of input.
using System;
using UnityEngine;

string name = args.Length > 0 ? args[0] : "RhymePics";
Scene scene = new Scene(name);
Console.WriteLine(scene.Screen());
Console.WriteLine();
string line;
while ((line = Console.ReadLine()) != null)
{
	Action press;
	if (!scene.buttons.TryGetValue(line.Trim(), out press))
	{
		Console.WriteLine("Buttons: " + string.Join(", ", scene.buttons.Keys) + Environment.NewLine);
		continue;
	}
	press();
	Console.WriteLine(scene.Screen());
	if (Engine.quitRequested)
		break;
	Engine.RunCoroutines();
	if (Engine.reloadRequested)
		scene = new Scene(name);
	Console.WriteLine("--");
	Console.WriteLine(scene.Screen());
	Console.WriteLine();
}
