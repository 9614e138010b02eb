// The console start: loads the scene, then reads one tap a line from standard input until its end.
using System;
var scene = new Scene(Console.Out);
string line;
while ((line = Console.ReadLine()) != null)
{
    if (Console.IsInputRedirected) Console.WriteLine("> " + line);
    scene.Tap(line);
}
