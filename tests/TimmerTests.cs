/*
 * Plays one Timmer round through Player.Frame, checking the shown text after each scripted press
 * and that Escape sets the quit flag.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class TimmerTests
{
	[TestMethod]
	[DataRow (58.5f, "Too Early Try Again  Time : 59")]
	[DataRow (59.5f, "Well Done!  Time : 60")]
	[DataRow (60.5f, "Too Late Try Again  Time : 61")]
	public void PlaysARound (float stop, string shown) {
		var game = Player.Load ();
		Assert.AreEqual ("Start the Timmer And Good Luck  ", Player.Frame (game, 0, "Fire2"));
		Assert.AreEqual ("Think 1 Min!", Player.Frame (game, 1, "Fire1"));
		Player.Frame (game, 2, "Fire1");
		// This frame comes stop seconds after the Fire1 frame at time 1.
		Assert.AreEqual (shown, Player.Frame (game, 1 + stop, "Fire2"));
		Assert.AreEqual ("Think 1 Min!", Player.Frame (game, 70, "Fire1"));
		Player.Frame (game, 71, "Escape");
		Assert.IsTrue (UnityEngine.Application.quit);
	}
}
