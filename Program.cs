// Does the engine's part: builds the scene, then runs a frame per input line.
using System;
using UnityEngine;

public static class Program {
	public static void Main () {
		var movement = new MovementControl { player = new(), head = new() };
		var daylight = new Daylight { sun = new() };
		Time.time = 0;
		movement.SendMessage("Start");
		string line;
		while ((line = Console.ReadLine()) != null) {
			// Keys and axes hold for one frame only.
			Input.keys.Clear();
			Input.axes.Clear();
			foreach (string word in line.Split()) {
				string[] axis = word.Split('=');
				// x=45 sets axis Mouse X to 45; any other word, even an empty one, becomes a key.
				if (axis.Length == 2) {
					Input.axes["Mouse " + axis[0].ToUpper()] = float.Parse(axis[1]);
				} else {
					Input.keys.Add(word);
				}
			}
			// The collision is sent before this frame's Update, and hit never reaches it as a key.
			if (Input.keys.Remove("hit")) {
				movement.SendMessage("OnCollisionEnter", new Collision());
			}
			movement.SendMessage("Update");
			daylight.SendMessage("Update");
			Vector3 p = movement.player.transform.position, h = movement.head.transform.rotation.eulerAngles;
			Console.WriteLine($"player {p.x:0.##} {p.y:0.##} {p.z:0.##} head {h.x:0.##} {h.y:0.##} sun {daylight.sun.transform.rotation.eulerAngles.x:0.##}");
			// Advancing after printing means the first frame runs at time 0.
			Time.time += 0.25f;
		}
	}
}
