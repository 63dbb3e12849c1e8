// Starts the game in the console. The host loads the menu; each typed line is one command
// (click NAME, wait SECONDS, quit). The optional argument names the PlayerPrefs file.
using System;

var host = new Host(args.Length > 0 ? args[0] : "playerprefs.txt");
Console.WriteLine(host.Report());
string line;
while (!host.ended && (line = Console.ReadLine()) != null) Console.WriteLine(host.Command(line));
if (!host.ended)
{
    host.End();
    Console.WriteLine(host.Report());
}
