using System;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;
using Object = UnityEngine.Object;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the engine's host for the tests: a fresh level, objects with their components, taps,
/// drags and frames.
/// </summary>
static class Host
{
	public static void Load(string level)
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		Input.leftButtonHeld = false;
		Application.openedURLs.Clear();
		Application.quitCalled = false;
		AdmobVNTIS_Interstitial.timesShown = 0;
		UnityPurchasing.approvesPurchases = false;
		LineTool.lineSelected = false;
		foreach (GameObject g in Object.FindObjectsOfType<GameObject>())
			Object.Destroy(g);
		Application.LoadLevel(level);
		Engine.Step();
	}

	public static GameObject Make(string name, params Type[] components)
	{
		return Add(new GameObject(name), components);
	}

	public static GameObject Add(GameObject g, params Type[] components)
	{
		foreach (Type t in components)
			typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(t).Invoke(g, null);
		return g;
	}

	/// <summary>An object with the given components, then the script T.</summary>
	public static T Make<T>(string name, params Type[] components) where T : Component
	{
		return Make(name, components).AddComponent<T>();
	}

	public static void Tap(Component c)
	{
		c.gameObject.SendMessage("OnMouseDown");
		c.gameObject.SendMessage("OnMouseUp");
	}

	public static void Hit(Component target, GameObject ball)
	{
		target.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(ball));
	}

	/// <summary>A touch drag between two points in world units, one frame a phase.</summary>
	public static void Drag(float x1, float y1, float x2, float y2)
	{
		Input.mousePosition = new Vector3(x1 * 100, y1 * 100, 0);
		Touch(TouchPhase.Began);
		Input.mousePosition = new Vector3(x2 * 100, y2 * 100, 0);
		Touch(TouchPhase.Moved);
		Touch(TouchPhase.Ended);
	}

	static void Touch(TouchPhase phase)
	{
		Input.touches = new[] { new Touch { phase = phase } };
		Engine.Step();
	}

	/// <summary>Steps frames until the level changes, at most max of them.</summary>
	public static void StepUntilLoaded(string level, int max = 500)
	{
		for (int i = 0; i < max && Application.loadedLevelName != level; i++)
			Engine.Step();
		Assert.Equal(level, Application.loadedLevelName);
	}

	public static GameObject Tagged(string name, string tag)
	{
		GameObject g = new GameObject(name);
		g.tag = tag;
		return g;
	}
}
