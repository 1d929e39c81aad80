/*
 * Builds single obstacle scripts in a fresh level, steps a fixed number of frames and checks
 * positions, rotation angles, which objects still exist and which are active. Level 100 serves the
 * movers and the box, and levels 1 and 2 serve the tutorial pointer.
 */
using UnityEngine;
using Xunit;

/// <summary>Moving and breaking obstacles, hidden tools and the tutorial pointer.</summary>
public class ObstacleTests
{
	[Fact]
	public void Movers_slide_spin_and_stop_as_their_settings_say()
	{
		Host.Load("100");
		HorizontalMovement slider = Host.Make<HorizontalMovement>("Slider");
		RotationFan fan = Host.Make<RotationFan>("Fan");
		TargetMover spinner = Host.Make<TargetMover>("Spinner");
		spinner.motionState = TargetMover.motionDirections.Spin;
		TargetMover mover = Host.Make<TargetMover>("Mover");
		TimerBlock block = Host.Make<TimerBlock>("Block");
		block.speed = 2;
		// All five movers share the same 25 frames, so each expected value is what that script
		// reaches from its defaults in that time. Only the spinner's motionState and the block's
		// speed are changed.
		Engine.Step(25);
		float x = slider.transform.position.x;
		Assert.InRange(x, -4, 4);
		Assert.Equal(50, fan.transform.rotation.eulerAngles.z, 3);
		Assert.Equal(90, spinner.transform.rotation.eulerAngles.y, 3);
		Assert.InRange(mover.transform.position.x, 2.3f, 2.4f);
		Assert.Equal(1, block.transform.position.y, 3);
		// A hit from an object named BoxStopper halts the block, so its y stays at 1 over 50 more
		// frames. The same 50 frames bring the slider to the mirror of its earlier x, within two
		// decimals.
		Host.Hit(block, new GameObject("BoxStopper"));
		Engine.Step(50);
		Assert.Equal(1, block.transform.position.y, 3);
		Assert.Equal(-x, slider.transform.position.x, 2);
	}

	[Fact]
	public void The_circle_buttons_turn_the_circle_while_pressed()
	{
		Host.Load("100");
		rotation circle = Host.Make<rotation>("Circle Boxes");
		circlePower power = Host.Make<circlePower>("Power");
		circlePowerInspectorObject inspector = Host.Make<circlePowerInspectorObject>("Inspector");
		inspector.mainCircle = circle.gameObject;
		inspector.speed = 60;
		// Holding Power for 50 frames turns the circle to 330 degrees, and releasing it stops the
		// turn. The inspector button at speed 60 then turns it back over 50 frames: 330 plus 60 is
		// 390, which wraps to 30.
		power.gameObject.SendMessage("OnMouseDown");
		Engine.Step(50);
		Assert.Equal(330, circle.transform.rotation.eulerAngles.z, 2);
		power.gameObject.SendMessage("OnMouseUp");
		Engine.Step(50);
		Assert.Equal(330, circle.transform.rotation.eulerAngles.z, 2);
		inspector.gameObject.SendMessage("OnMouseDown");
		Engine.Step(50);
		inspector.gameObject.SendMessage("OnMouseUp");
		Assert.Equal(30, circle.transform.rotation.eulerAngles.z, 2);
	}

	[Fact]
	public void A_box_shatters_only_when_the_hitting_object_strikes_and_pushes_nearby_bodies_away()
	{
		Host.Load("100");
		Host.Make<ExplosionForce>("Explosion");
		ShatterOnCollision box = Host.Make<ShatterOnCollision>("Box", typeof(Explodable));
		Rigidbody2D near = Host.Make<Rigidbody2D>("Near");
		near.transform.position = new Vector3(2, 0, 0);
		Rigidbody2D far = Host.Make<Rigidbody2D>("Far");
		far.transform.position = new Vector3(20, 0, 0);
		Engine.Step();
		// An object named Ball leaves the box whole, and one named HittingObject destroys it. Four
		// bodies then exist besides near and far. Near, 2 units away on x, is pushed only along
		// +x, while far, at 20, stays still.
		Host.Hit(box, new GameObject("Ball"));
		Assert.True(box);
		Host.Hit(box, new GameObject("HittingObject"));
		Assert.False(box);
		Assert.Equal(4, Object.FindObjectsOfType<Rigidbody2D>().Length - 2);
		Assert.True(near.velocity.x > 0 && near.velocity.y == 0);
		Assert.Equal(0, far.velocity.magnitude);
	}

	[Fact]
	public void Tools_hide_themselves_and_the_pointer_goes_once_the_tutorial_lines_are_drawn()
	{
		Host.Load("1");
		// HideTools deactivates its object as soon as it is added, before any frame runs.
		Assert.False(Host.Make<HideTools>("Tools").gameObject.activeSelf);
		Pointer pointer = Host.Make<Pointer>("Pointer");
		Engine.Step();
		Assert.True(pointer.gameObject.activeSelf);
		new GameObject("Line");
		Engine.Step();
		Assert.False(pointer.gameObject.activeSelf);

		// Level 1 hides the pointer once one object named Line exists. Level 2 needs three, so two
		// lines still leave it shown.
		Host.Load("2");
		pointer = Host.Make<Pointer>("Pointer");
		new GameObject("Line");
		new GameObject("Line");
		Engine.Step();
		Assert.True(pointer.gameObject.activeSelf);
		new GameObject("Line");
		Engine.Step();
		Assert.False(pointer.gameObject.activeSelf);
	}
}
