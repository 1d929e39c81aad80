// The host's part for one play-through, as the Unity engine would play it: it builds each scene,
// sends the taps, the touch drag and the ball hits that the mouse and the physics would send, and
// steps frames. Nothing here unlocks a level.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static T add<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	static void Main()
	{
		// The menu: level 1's button, the curtain and the sound button.
		Animation curtain = add<Animation>("Curtain");
		GameObject button = new GameObject("LevelButton1");
		button.AddComponent<SpriteRenderer>();
		button.AddComponent<AudioSource>();
		button.AddComponent<LevelButton>().curtain = curtain;
		GameObject sound = new GameObject("SoundButton");
		sound.AddComponent<SpriteRenderer>();
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundButton>();
		Engine.Step();
		Console.WriteLine("Menu: level 1 tapped");
		button.SendMessage("OnMouseDown");
		button.SendMessage("OnMouseUp");
		for (int i = 0; i < 500 && Application.loadedLevelName == "Menu"; i++)
			Engine.Step();
		Console.WriteLine("Loaded level " + Application.loadedLevelName);

		// Level 1: the camera that draws, a spawner of "Ball" balls and the target.
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<AudioSource>();
		DrawingTouchLine drawing = camera.AddComponent<DrawingTouchLine>();
		drawing.emptyPos = new GameObject("EmptyPos").transform;
		drawing.lineMaterial = new Material();
		curtain = add<Animation>("Curtain");
		Text label = add<Text>("txtCounter");
		GameObject rhombus = new GameObject("Rhombus");
		rhombus.AddComponent<Animation>();
		rhombus.AddComponent<AudioSource>();
		rhombus.AddComponent<SpriteRenderer>();
		TargetController target = add<TargetController>("Target");
		target.gameObject.AddComponent<AudioSource>();
		target.rhombus = rhombus;
		target.curtain = curtain;
		GameObject ball = new GameObject("Ball");
		ball.tag = "Ball";
		creatingBalls spawner = add<creatingBalls>("Spawner");
		spawner.ball = ball;
		spawner.transform.position = new Vector3(0, 5, 0);
		Engine.Step();
		Console.WriteLine("Label: " + label.text);

		// One line drawn by a touch drag from (1, 1) to (3, 3) in world units.
		Input.mousePosition = new Vector3(100, 100, 0);
		Input.touches = new[] { new Touch { phase = TouchPhase.Began } };
		Engine.Step();
		Input.mousePosition = new Vector3(300, 300, 0);
		Input.touches = new[] { new Touch { phase = TouchPhase.Moved } };
		Engine.Step();
		Input.touches = new[] { new Touch { phase = TouchPhase.Ended } };
		Engine.Step();
		GameObject line = GameObject.Find("Collider");
		Console.WriteLine("Line collider: size " + line.GetComponent<BoxCollider2D>().size + ", angle " + line.transform.rotation.eulerAngles.z.ToString("0.0"));

		// Each spawned ball falls on the line and rolls into the target: one hit each.
		HashSet<GameObject> landed = new HashSet<GameObject>();
		string shown = label.text;
		for (int i = 0; i < 2000 && Application.loadedLevelName == "1"; i++)
		{
			Engine.Step();
			foreach (GameObject b in GameObject.FindGameObjectsWithTag("Ball"))
				if (b != ball && landed.Add(b))
					target.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(b));
			if (Application.loadedLevelName == "1" && label.text != shown)
				Console.WriteLine("Label: " + (shown = label.text));
		}
		Console.WriteLine("Loaded level " + Application.loadedLevelName);
		Console.WriteLine("Level 2 unlocked: " + (PlayerPrefs.GetInt("2") == 1));
	}
}
