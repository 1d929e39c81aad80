/*
 * Tests ball spawners, level targets and teleports by building their objects in a loaded level,
 * sending hit and trigger messages, stepping frames and counting clones by name. A target level is
 * won with ten correctly tagged balls. The tests then check the counter label, the next level's
 * key set to 1, the curtain closing and the next scene loading within 55 frames. Helpers make
 * rhombus objects, one-target levels, coloured targets whose balls carry the target's tag, portals
 * placed on the x axis and tagged balls with a circle collider.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>Spawning balls, winning levels and teleports.</summary>
public class PlayTests
{
	/// <summary>
	/// Counts live objects whose name matches exactly. Instantiate names a copy of Ball as
	/// Ball(Clone).
	/// </summary>
	static int Count(string name)
	{
		return Array.FindAll(Object.FindObjectsOfType<GameObject>(), g => g.name == name).Length;
	}

	[Fact]
	public void The_spawner_makes_a_ball_a_second_at_its_place_and_stops_after_30_seconds()
	{
		Host.Load("1");
		creatingBalls spawner = Host.Make<creatingBalls>("Spawner");
		spawner.ball = Host.Tagged("Ball", "Ball");
		spawner.transform.position = new Vector3(0, 5, 0);
		// By frame 55 one clone stands at the spawner's position. After 1605 frames in all (55
		// plus 1550) there are 29 or 30, and 200 further frames add none.
		Engine.Step(55);
		Assert.Equal(new Vector3(0, 5, 0), GameObject.Find("Ball(Clone)").transform.position);
		Engine.Step(1550);
		int made = Count("Ball(Clone)");
		Assert.InRange(made, 29, 30);
		Engine.Step(200);
		Assert.Equal(made, Count("Ball(Clone)"));
	}

	[Fact]
	public void The_multiple_spawner_picks_its_balls_and_the_gravity_spawner_follows_its_button()
	{
		Host.Load("1");
		creatingMultipleBalls multiple = Host.Make<creatingMultipleBalls>("Multiple");
		multiple.balls = new[] { new GameObject("A"), new GameObject("B"), new GameObject("C") };
		// Over 250 frames the multiple spawner makes five clones in any mix of A, B and C.
		// Destroying only the component stops it while its object remains.
		Engine.Step(250);
		Assert.Equal(5, Count("A(Clone)") + Count("B(Clone)") + Count("C(Clone)"));
		Object.Destroy(multiple);
		CreatingBallGravity gravity = Host.Make<CreatingBallGravity>("Gravity");
		gravity.ball = new GameObject("G");
		GravityButton button = Host.Make<GravityButton>("GravityButton");
		button.creatingBalls = gravity.gameObject;
		// The gravity spawner makes nothing until the button's first mouse-up, then one within 55
		// frames. A second mouse-up stops it, so the count stays at 1.
		Engine.Step(100);
		Assert.Equal(0, Count("G(Clone)"));
		button.gameObject.SendMessage("OnMouseUp");
		Engine.Step(55);
		Assert.Equal(1, Count("G(Clone)"));
		button.gameObject.SendMessage("OnMouseUp");
		Engine.Step(100);
		Assert.Equal(1, Count("G(Clone)"));
	}

	/// <summary>
	/// The name can be changed so that coloured targets each get a rhombus of their own.
	/// </summary>
	static GameObject Rhombus(string name = "Rhombus")
	{
		return Host.Make(name, typeof(Animation), typeof(AudioSource), typeof(SpriteRenderer));
	}

	/// <summary>
	/// Builds the counter label and a target with its rhombus and curtain, then runs one frame
	/// before returning.
	/// </summary>
	static TargetController OneTargetLevel(string level)
	{
		Host.Load(level);
		Host.Make("txtCounter", typeof(Text));
		TargetController target = Host.Make<TargetController>("Target", typeof(AudioSource));
		target.rhombus = Rhombus();
		target.curtain = Host.Make("Curtain", typeof(Animation)).GetComponent<Animation>();
		Engine.Step();
		return target;
	}

	[Fact]
	public void Ten_balls_in_the_target_unlock_the_next_level_close_the_curtain_and_load_it()
	{
		TargetController target = OneTargetLevel("57");
		Text label = GameObject.Find("txtCounter").GetComponent<Text>();
		// A hit from an Untagged object does not count, so the label still reads Total: 10 when
		// the loop starts.
		Host.Hit(target, Host.Tagged("Teleported", "Untagged"));
		// Each pass checks the label before its hit, from Total: 10 with no balls in down to
		// Total: 1 before the tenth ball.
		for (int i = 0; i < 10; i++)
		{
			Engine.Step();
			Assert.Equal("Total: " + (10 - i), label.text);
			Host.Hit(target, Host.Tagged("Ball", "Ball"));
		}
		// After the tenth hit and one frame, the label reads 0, key 58 is set, the curtain closes
		// and the rhombus takes the asserted colour. The ten hits yield eleven plays across the
		// target's and rhombus's sources together.
		Engine.Step();
		Assert.Equal("0", label.text);
		Assert.Equal(1, PlayerPrefs.GetInt("58"));
		Assert.Equal("CurtainClosure", target.curtain.lastPlayed);
		Assert.Equal(new Color(0.44f, 0.69f, 0.11f, 1), target.rhombus.GetComponent<SpriteRenderer>().color);
		Assert.Equal(11, target.GetComponent<AudioSource>().playCount + target.rhombus.GetComponent<AudioSource>().playCount);
		Host.StepUntilLoaded("58", 55);
	}

	[Fact]
	public void Winning_level_400_goes_to_the_menu_even_when_two_balls_land_in_one_frame()
	{
		TargetController target = OneTargetLevel("400");
		// Nine hits land in one frame, and the tenth and eleventh land together in the next. The
		// extra ball must not stop level 400 from loading Menu.
		for (int i = 0; i < 9; i++)
			Host.Hit(target, Host.Tagged("Ball", "Ball"));
		Engine.Step();
		Host.Hit(target, Host.Tagged("Ball", "Ball"));
		Host.Hit(target, Host.Tagged("Ball", "Ball"));
		Host.StepUntilLoaded("Menu", 55);
	}

	[Fact]
	public void A_level_after_200_counts_its_balls_on_its_own_labels_and_loads_the_next()
	{
		Host.Load("201");
		Text balls = Host.Make<Text>("Ball_Value");
		Text level = Host.Make<Text>("Level_Value");
		TargetControllerAfter200 target = Host.Make<TargetControllerAfter200>("Target", typeof(AudioSource));
		target.Rhombus = Rhombus();
		target.Curtain = Host.Make("Curtain", typeof(Animation)).GetComponent<Animation>();
		// No frame is stepped before these hits. The first Step after three hits fills both
		// labels, with no space after Total:. Eleven hits in all disable the ball label, unlock
		// 202 and load it.
		for (int i = 0; i < 3; i++)
			Host.Hit(target, Host.Tagged("Ball", "Ball"));
		Engine.Step();
		Assert.Equal("Total:3", balls.text);
		Assert.Equal("Level: 201", level.text);
		for (int i = 0; i < 8; i++)
			Host.Hit(target, Host.Tagged("Ball", "Ball"));
		Engine.Step();
		Assert.False(balls.enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("202"));
		Host.StepUntilLoaded("202", 55);
	}

	static TargetControllerColored Colored(string tag)
	{
		TargetControllerColored target = Host.Make<TargetControllerColored>(tag + "Target", typeof(AudioSource));
		target.ballTag = tag;
		target.rhombus = Rhombus(tag + "Rhombus");
		return target;
	}

	/// <summary>
	/// Each hit uses a new object tagged with the target's ballTag, and one frame then runs so
	/// scores and labels update.
	/// </summary>
	static void Score(TargetControllerColored target, int hits)
	{
		for (int i = 0; i < hits; i++)
			Host.Hit(target, Host.Tagged("Ball", target.ballTag));
		Engine.Step();
	}

	[Fact]
	public void A_coloured_level_ends_only_when_every_target_has_10_of_its_colour()
	{
		Host.Load("30");
		Text label = Host.Make<Text>("txtCounter");
		TargetControllerColored yellow = Colored("YellowBall"), blue = Colored("BlueBall");
		GameManager manager = Host.Make<GameManager>("GameManager");
		manager.curtain = Host.Make("Curtain", typeof(Animation)).GetComponent<Animation>();
		manager.nameNextLevel = "31";
		manager.rhombus_1st = yellow.rhombus;
		manager.rhombus_2nd = blue.rhombus;
		manager.Taget_1st = yellow.gameObject;
		manager.Taget_2nd = blue.gameObject;
		Engine.Step();
		// The label follows the target scored last: 3 for yellow, then 10 for blue, whose score
		// stops at 10 after 12 hits. Level 31 stays locked until yellow also reaches 10 (3 plus
		// 7).
		Score(yellow, 3);
		Assert.Equal("Peas: 3", label.text);
		Score(blue, 12);
		Assert.Equal(10, blue.currentBallScore);
		Assert.Equal("Peas: 10", label.text);
		Assert.Equal(0, PlayerPrefs.GetInt("31"));
		Score(yellow, 7);
		Assert.Equal(1, PlayerPrefs.GetInt("31"));
		Assert.Equal("CurtainClosure", manager.curtain.lastPlayed);
		Host.StepUntilLoaded("31", 55);

		// A second manager now handles three targets. Two full targets leave 32 locked, and the
		// third completes the level. Key 32 is read after the load.
		Host.Make<Text>("txtCounter");
		TargetControllerColored[] three = { Colored("YellowBall"), Colored("BlueBall"), Colored("BlackBall") };
		GameManagerMultiple multiple = Host.Make<GameManagerMultiple>("GameManager");
		multiple.curtain = Host.Make("Curtain", typeof(Animation)).GetComponent<Animation>();
		multiple.nameNextLevel = "32";
		multiple.rhombus_1st = three[0].rhombus;
		multiple.rhombus_2nd = three[1].rhombus;
		multiple.rhombus_3rd = three[2].rhombus;
		multiple.Taget_1st = three[0].gameObject;
		multiple.Taget_2nd = three[1].gameObject;
		multiple.Taget_3rd = three[2].gameObject;
		Score(three[0], 10);
		Score(three[1], 10);
		Assert.Equal(0, PlayerPrefs.GetInt("32"));
		Score(three[2], 10);
		Host.StepUntilLoaded("32", 55);
		Assert.Equal(1, PlayerPrefs.GetInt("32"));
	}

	static GameObject Portal(string name, float x)
	{
		GameObject portal = Host.Make(name, typeof(AudioSource), typeof(Animation));
		portal.transform.position = new Vector3(x, 0, 0);
		return portal;
	}

	/// <summary>
	/// The teleports receive a Collider2D in OnTriggerEnter2D, so the ball carries a circle
	/// collider.
	/// </summary>
	static Collider2D Ball(string tag)
	{
		return Host.Tagged("Ball", tag).AddComponent<CircleCollider2D>();
	}

	[Fact]
	public void A_teleport_moves_a_small_ball_to_its_pair_once_and_untags_it()
	{
		Host.Load("40");
		Teleport teleport = Portal("In", 0).AddComponent<Teleport>();
		teleport.otherTeleport = Portal("Out", 5);
		Collider2D ball = Ball("YellowBall");
		// The YellowBall moves to the Out portal at x 5, loses its tag and plays Out's animation
		// once. Sent again while untagged, it is not moved.
		teleport.gameObject.SendMessage("OnTriggerEnter2D", ball);
		Assert.Equal(new Vector3(5, 0, 0), ball.transform.position);
		Assert.Equal("Untagged", ball.gameObject.tag);
		Assert.Equal(1, teleport.otherTeleport.GetComponent<Animation>().playCount);
		ball.transform.position = Vector3.up;
		teleport.gameObject.SendMessage("OnTriggerEnter2D", ball);
		Assert.Equal(Vector3.up, ball.transform.position);
	}

	[Fact]
	public void The_multiple_teleport_untags_small_balls_and_lets_big_balls_keep_their_tags()
	{
		Host.Load("40");
		MultipleBallsTeleport teleport = Portal("In", 0).AddComponent<MultipleBallsTeleport>();
		teleport.otherTeleport = Portal("Out", 5);
		Collider2D small = Ball("ZincBall"), big = Ball("BlueBigBall");
		// ZincBall loses its tag, while BlueBigBall keeps its tag yet still moves to x 5. The In
		// portal's audio plays once for each ball.
		teleport.gameObject.SendMessage("OnTriggerEnter2D", small);
		teleport.gameObject.SendMessage("OnTriggerEnter2D", big);
		Assert.Equal("Untagged", small.gameObject.tag);
		Assert.Equal("BlueBigBall", big.gameObject.tag);
		Assert.Equal(new Vector3(5, 0, 0), big.transform.position);
		Assert.Equal(2, teleport.GetComponent<AudioSource>().playCount);
	}
}
