// Example: plays the engine's part, building a scene and sending tankercontroll its messages.
using System;
using System.Reflection;
using UnityEngine;

public static class Example {
	public static void Main(string[] args) {
		// Args[0] is the level argument; at i = 0 the loop only prints, so the first line shows
		// the state straight after Start.
		var t = Level(args[0]);
		for (int i = 0; i < args.Length; i++) {
			if (i > 0) {
				// Every later argument becomes the tag of a new colliding object whose Rigidbody
				// has drag 0, and Update follows at once.
				Send(t, "OnCollisionEnter", new Collision { gameObject = new GameObject { tag = args[i], rigidbody = new Rigidbody() } });
				Send(t, "Update");
			}
			Console.WriteLine($"{args[i]}: x={t.Tanker.position.x} parked={t.TankerParked} score={t.TankerScore} {t.RigidFreeze.rigidbody.constraints}");
		}
	}

	public static tankercontroll Level(string arguments) {
		MadLevelManager.MadLevel.arguments = arguments;
		var t = new tankercontroll { Tanker = new Transform(), TankerPosition = new GameObject[5], RigidFreeze = new GameObject { rigidbody = new Rigidbody() } };
		for (int i = 0; i < 5; i++) {
			t.TankerPosition[i] = new GameObject();
			// Bay i sits at x = i + 1, so the five bays span 1 to 5.
			t.TankerPosition[i].transform.position.x = i + 1;
		}
		Send(t, "Start");
		return t;
	}

	public static void Send(tankercontroll t, string message, params object[] args) {
		typeof(tankercontroll).GetMethod(message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(t, args);
	}
}
