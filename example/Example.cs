/*
 * Turns the arguments into held input, wires a ball and a trigger pad into the shooter and
 * spawner, runs 100 frames of the scene and prints every object's last component, position and
 * facing.
 */
using System;
using System.Linq;
using UnityEngine;

// Unity's part: builds the scripts' scene and plays it with the keys given.
public static class Example
{
	public static void Main(string[] args)
	{
		// "space" is held with value 1 and "Mouse X=0.5" gives 0.5; a repeated name throws.
		Input.held = args.Select(a => a.Split('=')).ToDictionary(a => a[0], a => a.Length > 1 ? float.Parse(a[1]) : 1);
		var ball = new GameObject();
		ball.AddComponent<Collider>();
		ball.AddComponent<Rigidbody>();
		var pad = new GameObject();
		pad.AddComponent<Collider>().isTrigger = true;
		pad.AddComponent<Explosive>();
		pad.AddComponent<Rotate>();

		var spawner = new GameObject();
		var spawn = spawner.AddComponent<Spawner>();
		spawn.prefab = pad;
		spawn.spawnRadius = 0.5f;
		var camera = new GameObject { position = new(0, 0, -10) };
		camera.AddComponent<FreeCamera>();
		var shooter = camera.AddComponent<BallGenerator>();
		shooter.ballPrefab = ball;
		shooter.camera = camera.AddComponent<Camera>();
		// Ball and pad stay out of the scene, so frames never update or trigger-test them.
		Engine.scene = [spawner, camera];

		for (int i = 0; i < 100; i++)
			Engine.Frame();
		foreach (var o in Engine.scene)
			Console.WriteLine($"{o.components[^1].GetType().Name} {o.position} {o.rotation * Vector3.forward}");
	}
}
