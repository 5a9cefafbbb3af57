// Stand-in for Unity and 2D Toolkit; Player plays the scene in a console.
using System;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject = new GameObject ();
		public static void print (object message) {
			Console.WriteLine (message);
		}
	}
	public class GameObject
	{
		public Renderer renderer = new Renderer ();
	}
	public class Renderer
	{
		public bool enabled = true;
	}
	public enum KeyCode { Escape }
	public static class Input
	{
		public static string pressed;
		public static bool GetKeyDown (KeyCode key) {
			return pressed == key.ToString ();
		}
		public static bool GetButtonDown (string button) {
			return pressed == button;
		}
	}
	public static class Time
	{
		/// <summary>
		/// Settable here, unlike Unity's read-only, self-advancing Time.time.
		/// </summary>
		public static float time;
	}
	public static class Mathf
	{
		public static float Ceil (float f) {
			return MathF.Ceiling (f);
		}
	}
	public static class Application
	{
		public static bool quit;
		/// <summary>
		/// Unity's Quit closes a built player; this only sets quit, which Main checks to end its
		/// loop.
		/// </summary>
		public static void Quit () {
			quit = true;
		}
	}
}
public class tk2dTextMesh : MonoBehaviour
{
	public string text, shown;
	public void Commit () {
		shown = text;
	}
}
public static class Player
{
	public static Timmer Load () {
		var game = new Timmer { timmer = new tk2dTextMesh (), answer = new tk2dTextMesh () };
		Call (game, "Start");
		return game;
	}
	static void Call (Timmer game, string method) {
		typeof (Timmer).GetMethod (method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (game, null);
	}
	public static string Frame (Timmer game, float time, string pressed) {
		Time.time = time;
		Input.pressed = pressed;
		Call (game, "Update");
		return game.answer.shown + (game.timmer.gameObject.renderer.enabled ? "  " + game.timmer.shown : "");
	}
	public static void Main () {
		var game = Load ();
		var start = DateTime.UtcNow;
		string line = null;
		do
			Console.WriteLine (Frame (game, (float) (DateTime.UtcNow - start).TotalSeconds, line));
		while (!Application.quit && (line = Console.ReadLine ()) != null);
	}
}
