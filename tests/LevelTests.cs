/*
 * Checks level scripts against the StandIn host by building named objects with Obj or Player and
 * letting Host.Frame start and update them. Each test then drives the scripts through Host.Touch
 * trigger phases, held keys, sent messages or scene loads. It asserts the physics flags,
 * positions, lights and visibility that result. Objects such as Force1 and PlatformZeroG3 are
 * never touched yet are expected to change, so the names passed to Obj must stay as written. The
 * trailing 4 in float asserts is the number of decimal places compared.
 */
using System;
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>What the scripts in the levels do.</summary>
public class LevelTests : Build
{
	[Fact]
	public void Box1_drifts_without_gravity_until_ballast_arrives()
	{
		// BallastBlock and BallastZone are created before the first frame, so the trigger scripts
		// can start with them present.
		GameObject box = Obj("Box1", typeof(Rigidbody));
		GameObject zone = Obj("ZeroGTrigger1", typeof(GravityOffTrigger1));
		GameObject ballastZone = Obj("BallastZone", typeof(BallastTrigger));
		GameObject ballast = Obj("BallastBlock");
		Host.Frame();
		Host.Touch(box, zone, "Enter");
		Host.Frame(10);
		Assert.False(box.rigidbody.useGravity);
		// After ten frames inside the zone, the box is expected to have drifted to -0.16 on both x
		// and z.
		Assert.Equal(-0.16f, box.transform.position.x, 4);
		Assert.Equal(-0.16f, box.transform.position.z, 4);
		Host.Touch(box, zone, "Exit");
		Assert.True(box.rigidbody.useGravity);
		// From the moment the ballast enters its zone, the next five frames must leave the box
		// exactly where it was.
		Host.Touch(ballast, ballastZone, "Enter");
		Vector3 stopped = box.transform.position;
		Host.Frame(5);
		Assert.Equal(stopped, box.transform.position);
	}

	[Fact]
	public void GravityOffTrigger2_floats_EnterPlatform1_and_RobotDead3_while_inside()
	{
		GameObject platform = Obj("EnterPlatform1", typeof(Rigidbody));
		GameObject robot = Obj("RobotDead3", typeof(Rigidbody));
		GameObject zone = Obj("Zone", typeof(GravityOffTrigger2));
		Host.Frame();
		Host.Touch(platform, zone, "Enter");
		Host.Touch(robot, zone, "Enter");
		Host.Frame(10);
		// Each body is checked on its own, so gravity must be off for both the platform and the
		// robot.
		Assert.False(platform.rigidbody.useGravity || robot.rigidbody.useGravity);
		Assert.Equal(-0.1f, platform.transform.position.z, 4);
		Host.Touch(platform, zone, "Exit");
		Host.Touch(robot, zone, "Exit");
		Assert.True(platform.rigidbody.useGravity && robot.rigidbody.useGravity);
	}

	[Fact]
	public void Triggers_let_things_fall_or_tip()
	{
		// Every body starts kinematic with gravity off and rotation frozen, so each later assert
		// shows a change made by a trigger script.
		string[] bodies = { "Cloth1", "Cloth2", "Crate1", "metalBeam5", "SteamSwitch", "Flap1", "PlatformZeroG3" };
		foreach (string name in bodies)
		{
			Rigidbody body = Obj(name, typeof(Rigidbody), typeof(Animation)).rigidbody;
			body.useGravity = false;
			body.isKinematic = body.freezeRotation = true;
		}
		Rigidbody Body(string name) => GameObject.Find(name).rigidbody;
		GameObject beam6 = Obj("metalBeam6"), player = Player();
		GameObject clothes = Obj("Clothes", typeof(ClothesFallScr1)), crate = Obj("Crate", typeof(Crate1Fall));
		GameObject beam5 = Obj("Beam5", typeof(MetalBeam5Fall)), steam = Obj("Steam", typeof(SteamSwitcher));
		GameObject hit = Obj("Hit", typeof(HitByBeam1)), flap = Obj("Flap", typeof(Flap1Fall1)), flap2 = Obj("Flap2", typeof(Flap1Fall2));
		Host.Frame();
		// The metal beam is not the player, so this touch must leave Cloth1 kinematic.
		Host.Touch(beam6, clothes, "Enter");
		Assert.True(Body("Cloth1").isKinematic);
		foreach (GameObject trigger in new[] { clothes, beam5, steam, flap, flap2 }) Host.Touch(player, trigger, "Enter");
		Host.Touch(GameObject.Find("Crate1"), crate, "Enter");
		Host.Touch(beam6, hit, "Enter");
		Host.Frame(10);
		Assert.All(new[] { "Cloth1", "Cloth2", "metalBeam5" }, name => Assert.True(Body(name).useGravity && !Body(name).isKinematic));
		Assert.False(Body("Crate1").freezeRotation || Body("SteamSwitch").freezeRotation);
		Assert.True(Body("PlatformZeroG3").useGravity);
		Assert.Equal(-0.4f, Body("PlatformZeroG3").transform.position.y, 4);
		Assert.True(Body("Flap1").useGravity);
		// Flap1 is expected to have both gravity and testAnimation2 turned on while the player is
		// inside.
		Assert.True(Body("Flap1").animation["testAnimation2"].enabled);
		// The animation is stopped here so the assert after the Exit touches shows that leaving
		// the flap triggers enables testAnimation2 again.
		Body("Flap1").animation.Stop("testAnimation2");
		Host.Touch(player, flap, "Exit");
		Host.Touch(player, flap2, "Exit");
		Assert.False(Body("Flap1").useGravity);
		Assert.True(Body("Flap1").animation["testAnimation2"].enabled);
	}

	[Fact]
	public void Lever_frees_the_valve_and_switches_steam()
	{
		GameObject valve = Obj("Valve", typeof(Rigidbody));
		valve.rigidbody.isKinematic = true;
		foreach (string name in new[] { "Steam1Switch", "Steam2Switch", "Steam3Switch", "Force1", "Sphere1" }) Obj(name);
		foreach (string name in new[] { "Steam1", "Steam2", "Steam3" }) Obj(name, typeof(ParticleEmitter));
		GameObject lever = Obj("Lever", typeof(LeverSwitchScr)), player = Player();
		Host.Frame();
		// The valve stays non-kinematic only while the player is inside the lever trigger, and
		// becomes kinematic again on exit.
		Host.Touch(player, lever, "Enter");
		Assert.False(valve.rigidbody.isKinematic);
		Host.Touch(player, lever, "Exit");
		Assert.True(valve.rigidbody.isKinematic);
		for (int n = 1; n <= 3; n++)
		{
			Host.Touch(GameObject.Find($"Steam{n}Switch"), lever, "Enter");
			// For each n, only emitter n may be emitting, for example n = 2 expects false, true,
			// false.
			Assert.Equal(new[] { n == 1, n == 2, n == 3 }, new[] { 1, 2, 3 }.Select(i => GameObject.Find($"Steam{i}").particleEmitter.emit));
			Host.Touch(GameObject.Find($"Steam{n}Switch"), lever, "Exit");
			Assert.False(GameObject.Find($"Steam{n}").particleEmitter.emit);
		}
		Host.Touch(GameObject.Find("Steam1Switch"), lever, "Stay");
		Host.Touch(GameObject.Find("Steam1Switch"), lever, "Stay");
		// After two Stay calls, Force1 is expected at x = 0.2.
		Assert.Equal(0.2f, GameObject.Find("Force1").transform.position.x, 4);
	}

	[Fact]
	public void LightSwitchScript1_lights_the_exit_and_shows_the_papers()
	{
		GameObject hanging = Obj("HangignPointLight", typeof(Light)), exit = Obj("ExitLight", typeof(Light));
		hanging.light.enabled = exit.light.enabled = false;
		GameObject[] shown = { Obj("ExitLamp"), Obj("Paper1"), Obj("Paper2") };
		GameObject lights = Obj("Switch", typeof(LightSwitchScript1));
		Host.Frame();
		// These three objects are expected hidden once the first frame has run, and shown after
		// the player enters the switch.
		Assert.DoesNotContain(shown, o => o.active);
		Host.Touch(Player(), lights, "Enter");
		Assert.True(hanging.light.enabled && exit.light.enabled);
		Assert.All(shown, o => Assert.True(o.active));
	}

	[Fact]
	public void LightSwitchScript2_shows_the_exit_lamp_and_the_whole_Test_subtree()
	{
		GameObject lamp = Obj("ExitLamp"), test = Obj("Test"), child = Obj("Child"), grandchild = Obj("Grandchild");
		child.transform.parent = test.transform;
		grandchild.transform.parent = child.transform;
		GameObject lights = Obj("Switch", typeof(LightSwitchScript2));
		Host.Frame();
		// After the first frame, Find returns null for Grandchild, because the script hides the
		// whole Test subtree.
		Assert.Null(GameObject.Find("Grandchild"));
		Assert.False(lamp.active);
		Host.Touch(Player(), lights, "Enter");
		Assert.All(new[] { lamp, test, child, grandchild }, o => Assert.True(o.active));
	}

	[Fact]
	public void Player_stops_the_moving_platform_and_turns_the_light_red()
	{
		GameObject platform = Obj("MovingPlatform1", typeof(PlatformMoverY));
		GameObject red = Obj("RedLight", typeof(Light)), green = Obj("GreenLight", typeof(Light));
		red.light.enabled = false;
		GameObject trigger = Obj("Trigger", typeof(platformMoveTrigger)), player = Player();
		Host.Frame(5);
		Host.Touch(player, trigger, "Enter");
		Host.Frame(5);
		// After five frames of movement and five after the player enters, the platform is expected
		// at y = 0.1.
		Assert.Equal(0.1f, platform.transform.position.y, 4);
		Assert.True(red.light.enabled);
		Assert.False(green.light.enabled);
		// Green is switched back on by hand, so the second Enter shows that the trigger does not
		// turn it off again.
		green.light.enabled = true;
		Host.Touch(player, trigger, "Enter");
		Assert.True(green.light.enabled);
	}

	[Fact]
	public void Water_sparks_and_the_level_reloads_51_frames_later()
	{
		int loads = 0;
		// The builder registered for scene 5 counts every load, so loads records each reload of
		// the level.
		Host.Scene(5, () =>
		{
			loads++;
			Obj("Water");
			Obj("Sparks2", typeof(ParticleEmitter));
			Obj("Robot", typeof(SparksScr1), typeof(SparksScr2));
		});
		Host.Load(5);
		Host.Frame();
		Host.Touch(GameObject.Find("Water"), GameObject.Find("Robot"), "Enter");
		// Exactly one Sparks2 clone must exist after the water touches the robot.
		Assert.Single(Host.Objects, o => o.name == "Sparks2(Clone)");
		Assert.True(GameObject.Find("Sparks2").particleEmitter.emit);
		// Fifty frames after the touch, the level has still been loaded only once. The next frame
		// makes 51 and brings the reload.
		Host.Frame(50);
		Assert.Equal(1, loads);
		Host.Frame();
		Assert.Equal(2, loads);
		Assert.Equal(5, Application.loadedLevel);
	}

	[Fact]
	public void Push_zone_pushes_Sphere_along_x_and_sleeps_it_on_exit()
	{
		GameObject sphere = Obj("Sphere", typeof(Rigidbody));
		GameObject zone = Obj("Zone", typeof(onTriggerStayScr1));
		Host.Frame();
		Host.Touch(sphere, zone, "Stay");
		Host.Touch(sphere, zone, "Stay");
		// Two Stay calls are expected to leave an x velocity of 0.04.
		Assert.Equal(0.04f, sphere.rigidbody.velocity.x, 4);
		Host.Touch(sphere, zone, "Exit");
		Assert.Equal(Vector3.zero, sphere.rigidbody.velocity);
	}

	[Fact]
	public void Keys_move_and_turn_objects()
	{
		GameObject press = Obj("Press", typeof(KeyControl1)), hold = Obj("Hold", typeof(KeyControl2));
		GameObject turn = Obj("Turn", typeof(KeyRotate1)), spin = Obj("Spin", typeof(AutoRotate1));
		Host.Hold(KeyCode.RightArrow);
		Host.Frame(3);
		// After three frames of a held right arrow, Press is expected at x = 0.2 and Hold at x =
		// 0.6.
		Assert.Equal(0.2f, press.transform.position.x, 4);
		Assert.Equal(0.6f, hold.transform.position.x, 4);
		// A forward vector with x = -sin 3° means Turn has yawed 3 degrees over three frames.
		// Spin's x axis rising to sin 3° means it has rolled 3 degrees.
		Assert.Equal(-Math.Sin(3 * Math.PI / 180), (turn.transform.rotation * new Vector3(0, 0, 1)).x, 4);
		Assert.Equal(Math.Sin(3 * Math.PI / 180), (spin.transform.rotation * new Vector3(1, 0, 0)).y, 4);
		Host.Release(KeyCode.RightArrow);
		Host.Hold(KeyCode.DownArrow);
		Host.Hold(KeyCode.Space);
		Host.Frame(2);
		Assert.Equal(-0.4f, hold.transform.position.z, 4);
		// With Down and Space held for two frames, Hold moves -0.4 along z and Turn pitches 2
		// degrees. Spin's angle is expected to stay at 3 degrees.
		Assert.Equal(Math.Sin(2 * Math.PI / 180), (turn.transform.rotation * new Vector3(0, 0, 1)).y, 4);
		Assert.Equal(Math.Sin(3 * Math.PI / 180), (spin.transform.rotation * new Vector3(1, 0, 0)).y, 4);
	}

	[Fact]
	public void Movers_translate_spawn_and_destroy()
	{
		GameObject cube2 = Obj("Cube2"), smoke = Obj("Smoke", typeof(ParticleEmitter)), sphere = Obj("Sphere");
		GameObject one = Obj("One", typeof(Translate1)), two = Obj("Two", typeof(Translate2)), three = Obj("Three", typeof(Translate3));
		GameObject rise1 = Obj("Rise1", typeof(StartSmokeTranslate1)), rise2 = Obj("Rise2", typeof(StartSmokeTranslate2));
		Obj("Spawner", typeof(Instantiate1)).GetComponent<Instantiate1>().Axis1 = Host.Prefab("Axis1").transform;
		Obj("Destroyer", typeof(Destroy1));
		// Two starts just under 10, Rise1 just under 14 and Rise2 just under 7.7, so five frames
		// carry them past those values.
		two.transform.position = new Vector3(9.99f, 0, 0);
		rise1.transform.position = new Vector3(0, 13.99f, 0);
		rise2.transform.position = new Vector3(0, 7.695f, 0);
		Host.Frame(5);
		Assert.Equal(0.1f, one.transform.position.x, 4);
		Assert.Equal(10.01f, two.transform.position.x, 4);
		Assert.Equal(0.1f, three.transform.position.x, 4);
		Assert.Equal(0.1f, cube2.transform.position.x, 4);
		Assert.True(smoke.particleEmitter.emit);
		Assert.Equal(14.01f, rise1.transform.position.y, 4);
		Assert.Equal(7.701f, rise2.transform.position.y, 4);
		// Five frames are expected to give five Axis1 clones.
		Assert.Equal(5, Host.Objects.Count(o => o.name == "Axis1(Clone)"));
		// A destroyed GameObject converts to false, so this assert shows that Destroy1 removed
		// Sphere.
		Assert.False(sphere);
	}

	[Fact]
	public void Camera_turns_towards_its_target_smoothly_or_at_once()
	{
		Transform target = Obj("Target").transform;
		target.position = new Vector3(10, 0, 0);
		GameObject smooth = Obj("Smooth", typeof(Rigidbody), typeof(SmoothLookAt)), snap = Obj("Snap", typeof(SmoothLookAt));
		smooth.GetComponent<SmoothLookAt>().target = target;
		snap.GetComponent<SmoothLookAt>().target = target;
		snap.GetComponent<SmoothLookAt>().smooth = false;
		Host.Frame();
		Assert.True(smooth.rigidbody.freezeRotation);
		Assert.Equal(1f, (snap.transform.rotation * new Vector3(0, 0, 1)).x, 4);
		// After one frame, the smooth camera's forward x is expected to be sin(0.12·π/2), that is
		// 0.12 of the right angle between its start and the target. After a hundred more frames it
		// points straight at the target.
		Assert.Equal(Math.Sin(0.12 * Math.PI / 2), (smooth.transform.rotation * new Vector3(0, 0, 1)).x, 4);
		Host.Frame(100);
		Assert.Equal(1f, (smooth.transform.rotation * new Vector3(0, 0, 1)).x, 4);
	}

	[Fact]
	public void Player_pushes_bodies_at_its_walking_speed_but_not_every_body()
	{
		GameObject player = Obj("Player", typeof(PlatformerController), typeof(PlatformerPushBodies));
		// This mask clears only bit 8, so every layer except layer 8 can be pushed.
		player.GetComponent<PlatformerPushBodies>().pushLayers = ~(1 << 8);
		Collider Body(bool kinematic, int layer)
		{
			GameObject body = Obj("Body", typeof(Rigidbody), typeof(Collider));
			body.rigidbody.isKinematic = kinematic;
			body.layer = layer;
			return body.GetComponent<Collider>();
		}
		Vector3 Push(Collider body, float y)
		{
			// Hits are delivered as OnControllerColliderHit messages. The test then reads the
			// velocity the push left on the body's rigidbody.
			Host.Send(player, "OnControllerColliderHit", new ControllerColliderHit { collider = body, moveDirection = new Vector3(1, y, 0) });
			return body.attachedRigidbody.velocity;
		}
		Host.Hold(KeyCode.RightArrow);
		Host.Frame();
		// One frame with the right arrow held moves the player 0.06 along x.
		Assert.Equal(0.06f, player.transform.position.x, 4);
		Collider crate = Body(false, 0);
		// A hit with a downward moveDirection (y = -1) leaves the crate still, while a level hit
		// gives it a velocity of 1.5 along x.
		Assert.Equal(Vector3.zero, Push(crate, -1));
		Assert.Equal(new Vector3(1.5f, 0, 0), Push(crate, 0));
		Assert.Equal(Vector3.zero, Push(Body(true, 0), 0));
		Assert.Equal(Vector3.zero, Push(Body(false, 8), 0));
		Host.Release(KeyCode.RightArrow);
		Host.Frame();
		// Once the player stops walking, a level hit no longer moves the crate.
		Assert.Equal(Vector3.zero, Push(crate, 0));
	}

	[Fact]
	public void Clicking_a_difference_lowers_the_score_and_hides_it()
	{
		Obj("MainScript", typeof(DifferenceMainScript1));
		GameObject spot = Obj("Spot", typeof(MousePick1));
		Host.Frame();
		// Host.Screen holds each GUI call drawn in the frame as text. Single means the score label
		// is the only one drawn.
		Assert.Equal("Label Score5 (190, 10, 100, 20)", Host.Screen.Single());
		Host.Send(spot, "OnMouseDown");
		Host.Frame();
		Assert.Equal("Label Score4 (190, 10, 100, 20)", Host.Screen.Single());
		Assert.False(spot.active);
	}

	[Fact]
	public void Captions_show_at_frames_100_420_620_and_850()
	{
		string[] captions = { "Dialog1", "Dialog2", "Dialog3", "TheEnd" };
		foreach (string name in captions) Obj(name);
		Obj("Timer", typeof(DialogTimer1));
		int frame = 0;
		foreach ((int at, string shown) in new[] { (99, ""), (100, "Dialog1"), (419, ""), (420, "Dialog2"), (619, ""), (620, "Dialog3"), (849, ""), (850, "TheEnd") })
		{
			// The frame counter turns each absolute frame into the number of frames still to run,
			// for example 420 - 100 = 320.
			Host.Frame(at - frame);
			frame = at;
			// Find results convert to bool, so only captions that are found join the string. An
			// empty string means none is showing.
			Assert.Equal(shown, string.Concat(captions.Where(name => GameObject.Find(name))));
		}
	}

	[Fact]
	public void Clicking_ButtonScr1_moves_it_one_along_x()
	{
		GameObject button = Obj("Button", typeof(ButtonScr1));
		// One click with no frame run moves the button from 0 to exactly 1 on x.
		Host.Send(button, "OnMouseDown");
		Assert.Equal(1f, button.transform.position.x);
	}
}
