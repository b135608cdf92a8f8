/*
 * Runs the example with given input, then checks the scene by index: spawner at 0, camera at 1,
 * then the objects added while running.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using UnityEngine;

[TestClass]
public class ExampleTests
{
	[TestMethod]
	public void TurnsInPlaceAndSpawnsSpinningPads()
	{
		Example.Main(["Mouse X=0.5"]);
		var camera = Engine.scene[1];
		Assert.AreEqual(new Vector3(0, 0, -10), camera.position);
		Assert.AreEqual(0.909f, (camera.rotation * Vector3.forward).X, 0.001f);
		// Spawner and camera plus 20 pads, which fill indices 2 to 21.
		Assert.HasCount(22, Engine.scene);
		foreach (var pad in Engine.scene[2..])
		{
			Assert.IsLessThanOrEqualTo(0.5f, pad.position.Length());
			Assert.AreSame(Engine.scene[0], pad.parent);
			Assert.AreEqual(-0.809f, (pad.rotation * Vector3.forward).X, 0.001f);
		}
	}

	[TestMethod]
	public void FliesAndShootsOnceASecondAndPadsKickOnlyBallsThatEnter()
	{
		// 100 frames of 0.02 s make two seconds, so once a second gives two balls, at 22 and 23.
		Example.Main(["Horizontal=-1", "Vertical=0.5", "space"]);
		Assert.AreEqual(-7.07f, Engine.scene[1].position.X, 0.01f);
		Assert.HasCount(24, Engine.scene);
		Assert.IsGreaterThanOrEqualTo(20f, Engine.scene[22].GetComponent<Rigidbody>().velocity.Y);
		Assert.AreEqual(-3.6f, Engine.scene[23].position.X, 0.1f);
		Assert.AreEqual(new Vector3(0, 0, 20), Engine.scene[23].GetComponent<Rigidbody>().velocity);
	}
}
