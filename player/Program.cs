using System;

// Starts the app: screen size from the command line as WIDTHxHEIGHT (1080x1920 when none is given), then one
// typed command a line until Quit or the end of input.
string[] size = (args.Length > 0 ? args [0] : "1080x1920").Split ('x');
var player = new Player (Console.Out, int.Parse (size [0]), int.Parse (size [1]));
string line;
while (!player.quit && (line = Console.ReadLine ()) != null) {
	player.Run (line);
}
