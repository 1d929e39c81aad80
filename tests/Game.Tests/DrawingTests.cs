using System;
using UnityEngine;
using Xunit;

/// <summary>Drawing and removing lines by touch and by mouse.</summary>
public class DrawingTests
{
	static DrawingTouchLine Camera()
	{
		DrawingTouchLine drawing = Host.Make<DrawingTouchLine>("Main Camera", typeof(AudioSource));
		drawing.emptyPos = new GameObject("EmptyPos").transform;
		drawing.lineMaterial = new Material();
		return drawing;
	}

	[Fact]
	public void A_touch_drag_draws_a_line_with_a_collider_along_it()
	{
		Host.Load("1");
		DrawingTouchLine drawing = Camera();
		Host.Drag(1, 1, 3, 3);
		GameObject collider = GameObject.Find("Collider");
		Assert.Equal(2.828f, collider.GetComponent<BoxCollider2D>().size.x, 3);
		Assert.Equal(new Vector3(2, 2, 0), collider.transform.position);
		Assert.Equal(45f, collider.transform.rotation.eulerAngles.z, 3);
		Assert.Same(drawing.lineMaterial, collider.transform.parent.GetComponent<LineRenderer>().material);
		Assert.Equal(1, drawing.GetComponent<AudioSource>().playCount);
	}

	[Fact]
	public void The_collider_follows_the_drag_and_a_drag_under_8_hundredths_leaves_none()
	{
		Host.Load("1");
		Camera();
		Host.Drag(1, 3, 3, 1);
		Assert.Equal(315f, GameObject.Find("Collider").transform.rotation.eulerAngles.z, 3);
		Host.Drag(5, 1, 5, 4);
		Assert.Equal(90f, GameObject.FindObjectsOfType<BoxCollider2D>()[1].transform.rotation.eulerAngles.z, 3);
		Host.Drag(7, 1, 7, 1.05f);
		Assert.Equal(2, GameObject.FindObjectsOfType<BoxCollider2D>().Length);
		Assert.Equal(2, GameObject.FindObjectsOfType<LineRenderer>().Length);
	}

	[Fact]
	public void Tapping_a_line_removes_it_but_not_while_paused_and_nothing_is_drawn_while_paused()
	{
		Host.Load("1");
		Camera();
		Host.Drag(1, 1, 3, 3);
		Time.timeScale = 0;
		GameObject.Find("Collider").SendMessage("OnMouseDown");
		Host.Drag(1, 4, 3, 4);
		Assert.Single(GameObject.FindObjectsOfType<LineRenderer>());
		Time.timeScale = 1;
		GameObject.Find("Collider").SendMessage("OnMouseDown");
		Assert.Null(GameObject.Find("Line"));
		Assert.Null(GameObject.Find("Collider"));
	}

	static readonly Type[] drawers = { typeof(DrawingMouseLine1_200), typeof(DrawingMouseLine), typeof(DrawingMouseLineBlack), typeof(DrawingMouseLine300Onwards) };

	[Theory]
	[InlineData("200", 0)]
	[InlineData("201", 1)]
	[InlineData("216", 2)]
	[InlineData("301", 3)]
	public void The_line_tool_enables_the_mouse_drawer_of_the_level_range(string level, int chosen)
	{
		GameObject camera = LineToolScene(level);
		for (int i = 0; i < drawers.Length; i++)
			Assert.Equal(i == chosen, ((Behaviour)camera.GetComponent(drawers[i])).enabled);
	}

	[Fact]
	public void Once_the_line_tool_is_chosen_the_mouse_draws_and_removal_marked_objects_lose_their_removal()
	{
		GameObject camera = LineToolScene("1");
		Input.mousePosition = new Vector3(100, 100, 0);
		Input.leftButtonHeld = true;
		Engine.Step();
		Input.mousePosition = new Vector3(300, 100, 0);
		Engine.Step();
		Input.leftButtonHeld = false;
		Engine.Step();
		Assert.Equal(2f, GameObject.Find("Collider").GetComponent<BoxCollider2D>().size.x, 3);
		Assert.Null(GameObject.Find("Marked").GetComponent<LineRemoval>());
		Assert.False(GameObject.Find("remove_Selection").GetComponent<SpriteRenderer>().enabled);
	}

	/// <summary>A level with the four mouse drawers off on the camera, and the line tool tapped.</summary>
	static GameObject LineToolScene(string level)
	{
		Host.Load(level);
		GameObject camera = Host.Make("Main Camera", typeof(AudioSource));
		foreach (Type t in drawers)
		{
			DrawingTouchLine drawer = (DrawingTouchLine)Host.Add(camera, t).GetComponent(t);
			drawer.emptyPos = new GameObject("EmptyPos").transform;
			drawer.enabled = false;
		}
		Host.Make("remove_Selection", typeof(SpriteRenderer));
		Host.Make("line_Selection", typeof(SpriteRenderer)).GetComponent<SpriteRenderer>().enabled = false;
		Host.Tagged("Marked", "removal").AddComponent<LineRemoval>();
		LineTool tool = Host.Make<LineTool>("LineTool");
		Engine.Step();
		Host.Tap(tool);
		Engine.Step();
		return camera;
	}
}
