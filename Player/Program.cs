/*
 * The Player: does the engine's part for the scripts in src/. It loads the scene, prints what it
 * showed, then reads commands from standard input, one a line, and prints what changes after each:
 *   Script.Field text     types the text into that Text or InputField (nothing empties it), then a frame runs
 *   Script.Method [text]  presses the button that calls that public method, with the text as its argument
 *   wait N                lets N seconds of game time pass, frame by frame
 * It ends at the end of its input or when the game quits.
 */
using System;
using System.Text;

Console.InputEncoding = Encoding.UTF8;
Console.OutputEncoding = Encoding.UTF8;

Scene scene = new Scene();
scene.Loaded.ForEach(Console.WriteLine);
string line;
while (!scene.HasQuit && (line = Console.ReadLine()) != null)
{
	if (line.Trim().Length > 0)
	{
		scene.Run(line).ForEach(Console.WriteLine);
	}
}
