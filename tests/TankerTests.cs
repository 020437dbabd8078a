/*
 * Unit tests build levels through Example, send engine messages by name, and check the tanker's
 * start position, freeze constraints, parking flag, score and bay drag.
 */
using UnityEngine;
using Xunit;

public class TankerTests {
	[Theory]
	[InlineData("R5", 3)]
	[InlineData("R8", 4)]
	[InlineData("R3", 0)]
	public void StartPlacesTankerByLevelArgument(string level, float x) {
		Assert.Equal(x, Example.Level(level).Tanker.position.x);
	}

	[Theory]
	[InlineData(false, RigidbodyConstraints.None)]
	[InlineData(true, RigidbodyConstraints.FreezeAll)]
	public void UpdateFreesTankerUntilParked(bool parked, RigidbodyConstraints after) {
		var t = Example.Level("R2");
		t.TankerParked = parked;
		// Constraints start frozen, so None afterwards shows Update released them for an unparked
		// tanker.
		t.RigidFreeze.rigidbody.constraints = RigidbodyConstraints.FreezeAll;
		Example.Send(t, "Update");
		Assert.Equal(after, t.RigidFreeze.rigidbody.constraints);
	}

	[Theory]
	[InlineData("GasPark", 0, true)]
	[InlineData("GasPark", 1, false)]
	[InlineData("Wall", 0, false)]
	public void OnlyAFreeGasParkBayParksTanker(string tag, float drag, bool parks) {
		var t = Example.Level("R2");
		var bay = new GameObject { tag = tag, rigidbody = new Rigidbody { drag = drag } };
		Example.Send(t, "OnCollisionEnter", new Collision { gameObject = bay });
		// Parking is expected only on a GasPark-tagged object with drag 0, which then gets drag 1;
		// other collisions leave drag unchanged.
		Assert.Equal(parks ? 1 : drag, bay.rigidbody.drag);
		Assert.Equal(parks, t.TankerParked);
		Assert.Equal(parks, t.TankerScore);
		Assert.Equal(parks ? RigidbodyConstraints.FreezeAll : RigidbodyConstraints.None, t.RigidFreeze.rigidbody.constraints);
	}
}
