/*
 * Exercises small camera, input, motion, light and navigation scripts by feeding Play
 * newline-separated commands that build objects, advance time with run, and inject touches, keys,
 * mouse buttons, clicks and stick values. Each test calls Play more than once on the same scene,
 * so objects, elapsed time and output from earlier calls carry into later asserts. Results are
 * read back through Pos, Turn, Obj, Shown, Lines and Output.
 */
using UnityEngine;
using Xunit;

public class MiscTests : GameTest
{
	[Fact]
	public void M1_fps_display_draws_frame_time_and_rate()
	{
		Play("object fps FPSDisplay\nrun 2\nshow gui");
		// The expected text pairs a 10.0 ms frame with 1000 / 10 = 100 fps, so the two figures
		// must stay consistent with each other.
		Assert.Contains("gui 10.0 ms (100 fps)", Output);
	}

	[Fact]
	public void M2_one_finger_pans_and_two_fingers_zoom_the_main_camera()
	{
		// The rig's expected -2,1 is the touch's 120,-60 negated and divided by 60: -120 / 60 = -2
		// and 60 / 60 = 1.
		Play("object MainCamera at=0,0,-10\nobject rig cameramove\nrun 0.01\ntouch 10,10:120,-60");
		Assert.Equal(new Vector3(-2, 1, 0), Pos("rig"));
		// Spreading the two touches from 100 to 200 apart moves the camera forward from z -10 to
		// -9.6. The later pair, only 50 apart, pulls it back to -9.8, so spreading and pinching
		// act in opposite directions on z.
		Play("touch 0,0:0,0 100,0:0,0\ntouch 0,0:0,0 200,0:0,0");
		Assert.Equal(new Vector3(0, 0, -9.6f), Pos("MainCamera"));
		Play("touch 0,0:0,0 50,0:0,0");
		Assert.Equal(new Vector3(0, 0, -9.8f), Pos("MainCamera"));
	}

	[Fact]
	public void M3_keys_and_mouse_turn_the_camera_and_rota_spins_it()
	{
		Play("object ball\nobject aman\nobject \"Main Camera\"\nobject ctl raycasta\nrun 0.01\nkey d\nkey d\nkey a\nmouse 0\nmouse 0\nkey s");
		Near(new Vector3(5, 5, 0), Turn("Main Camera"));
		Play("run 3");
		Assert.Equal(new Vector3(0, 0, -12), Pos("ball"));
		Near(new Vector3(5, 5, 0), Turn("aman"));
		Assert.Equal(2, Lines("w pressed"));
		Play("object spin rota\nrun 0.02");
		Assert.Equal(15, Obj("Main Camera").transform.eulerAngles.x, 2);
	}

	[Fact]
	public void M4_start_camera_moves_from_3_5_to_6_5_seconds()
	{
		// The first run stops at exactly 3.5 s, so the camera still sits where it was placed. The
		// next 3.05 s carry it past 6.5 s, where it must rest exactly on 0,5.3,-8.
		Play("object MainCamera at=0,10,-20\nobject cammgr startcameramove\nrun 3.5");
		Assert.Equal(new Vector3(0, 10, -20), Pos("MainCamera"));
		Play("run 3.05");
		Assert.Equal(new Vector3(0, 5.3f, -8), Pos("MainCamera"));
	}

	[Fact]
	public void M5_sub_camera_view_shows_for_2_8_seconds()
	{
		Play("object subview\nobject cams subcam\nrun 0.01");
		Assert.False(Shown("subview"));
		// After the click the view is still up at 2.7 s and gone by 2.8 s, which brackets the
		// 2.8-second display.
		Play("click cams subcam.secondcamcon\nrun 2.7");
		Assert.True(Shown("subview"));
		Play("run 0.1");
		Assert.False(Shown("subview"));
	}

	[Fact]
	public void M6_pingpongmove_goes_to_x_minus_3_and_comes_back()
	{
		// Samples at 4, 8.02, 12.02 and 16.02 seconds find the pig at its start, then at x -3
		// twice, then back at 2,1,0. This shows it rests at each end between legs.
		Play("object pig at=2,1,0 pingpongmove\nrun 4");
		Assert.Equal(new Vector3(2, 1, 0), Pos("pig"));
		Play("run 4.02");
		Assert.Equal(new Vector3(-3, 1, 0), Pos("pig"));
		Play("run 4");
		Assert.Equal(new Vector3(-3, 1, 0), Pos("pig"));
		Play("run 4");
		Assert.Equal(new Vector3(2, 1, 0), Pos("pig"));
	}

	[Fact]
	public void M6_pig_loops_turn_and_wander_and_piggo_resumes_toward_the_far_side()
	{
		Play("object spinner pigrotation\nobject pig at=1,0,0 pigloop\nrun 1");
		Assert.Equal(30, Obj("spinner").transform.eulerAngles.z, 1);
		Play("run 3.01");
		Assert.Equal(-3, Pos("pig").x, 2);
		Assert.Equal(90, Obj("pig").transform.eulerAngles.y, 1);
		// iTween.Stop ends the loop's running tweens on pig, so the piggo call drives the next
		// move alone.
		iTween.Stop(Obj("pig"));
		Play("click pig pigloop.piggo\nrun 4");
		Assert.Equal(3, Pos("pig").x, 2);
	}

	[Fact]
	public void M6_bulbs_blink_in_two_groups_and_the_elevator_opens_and_counts_down()
	{
		for (int i = 1; i <= 8; i++) Play("object Pointlight" + i + " Light");
		Play("object bulbs bulbcon\nobject x1 at=0,0,0\nobject x2 at=0,0,0\nobject door eleveopen\nobject floor Text floorcount\nrun 0.01");
		Assert.False(Shown("Pointlight1") || Shown("Pointlight8"));
		// After the click, lights 1 and 7 are on while 2 is off. At 1.55 s in, 8 is on and 1 is
		// off, and 16 s later both groups are dark again.
		Play("click bulbs bulbcon.bulbcontrol2\nrun 0.5");
		Assert.True(Shown("Pointlight1") && Shown("Pointlight7") && !Shown("Pointlight2"));
		Play("run 1.05");
		Assert.True(Shown("Pointlight8") && !Shown("Pointlight1"));
		Play("run 16");
		Assert.False(Shown("Pointlight1") || Shown("Pointlight8"));
		// x1 and x2 started at the origin; the door script spreads them to +6 and -6, and the
		// floor text counts down to 63.
		Assert.Equal(new Vector3(6, 0, 0), Pos("x1"));
		Assert.Equal(new Vector3(-6, 0, 0), Pos("x2"));
		Assert.Equal("63", Text("floor"));
	}

	[Fact]
	public void M7_walker_picks_its_destinations_among_four_on_reaching_its_goal()
	{
		Play("object a at=1,0,0\nobject b at=2,0,0\nobject c at=3,0,0\nobject d at=4,0,0\nobject start at=9,0,0");
		Play("object walker NavMeshAgent Animation move\nset walker move.destinations a b c d\nset walker move.goal start\nrun 0.2");
		Assert.DoesNotContain("destination = ", Output);
		Assert.Equal("HUMAN_WALK", Obj("walker").GetComponent<Animation>().state);
		// Moving the walker onto start, its goal, makes the next run treat the goal as reached.
		// Exactly one destination line is then printed, the agent heads to one of a to d, and the
		// walk animation gives way to idle.
		Obj("walker").transform.position = new Vector3(9, 0, 0);
		Play("run 0.2");
		Assert.Single(Output.Split('\n'), l => l.StartsWith("destination = "));
		Vector3 to = Obj("walker").GetComponent<UnityEngine.AI.NavMeshAgent>().destination;
		Assert.Contains(to.x, new[] { 1f, 2f, 3f, 4f });
		Assert.Equal("HUMAN_IDLE", Obj("walker").GetComponent<Animation>().state);
	}

	[Fact]
	public void M8_joytest_follows_joy1()
	{
		Play("object ship joytest\nstick joy1 0.5,-1\nrun 0.02");
		// The ship's position takes the stick values straight onto x and y.
		Assert.Equal(new Vector3(0.5f, -1, 0), Pos("ship"));
	}
}
