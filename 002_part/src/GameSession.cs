using UnityEngine;

/// <summary>
/// State of the current run. play is 1 while a run is on; the scripts multiply motion, timers and
/// scoring by it, and hareketaracbir sets it to 0 at the crash.
/// </summary>
public static class GameSession
{
	public static int play = 1;
}
