/*
 * Drives the animal stage through player command lines and checks the statics, positions, animator
 * states and output lines that its scripts leave behind. Most tests build the same scene with
 * Scene, feed tagged targets into the catcher's trigger through Hit, and then advance time with
 * run commands. The later tests set up only the few objects that one script looks up. A3 loads the
 * scene a second time. A scene load keeps statics, so that test checks the counters of a second
 * play built on the first.
 */
using UnityEngine;
using Xunit;

public class AnimalTests : GameTest
{
	/// <summary>
	/// Each name becomes an object with an Animator, so its state can be read back. The list
	/// includes girl and ssb, which A5 and A1 check.
	/// </summary>
	const string Animals = "bear25 bear26 boar28 boar27 fox7 fox8 doe18 doe17 moose20 moose19 rabbit1 rabbit2 skunk5 skunk6 raccoon11 raccoon12 stag15 stag16 wolf9 wolf10 sheep21 sheep22 chicken3 chicken4 duck1 duck2 cow23 cow24 horse13 horse14 girl ssb";
	/// <summary>
	/// There are 26 case numbers here, with 16 and 18 left out. A3 indexes into this array, so
	/// Cases[21] is 24, Cases[22] is 25 and Cases[25] is 28.
	/// </summary>
	static readonly int[] Cases = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 17, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28 };

	// The animal game's scene: panels, the animals, the walkers, the banners, the camera manager
	// and the three paths, with the targets tagged case1 .. case28 and both goals.
	void Scene()
	{
		// The score pref starts at 0, so the score asserted in A1 and A3 is only what the hits and
		// the all-clear pay.
		Panels(0);
		Objects("ssba1 ssba2 ssba3 MainCamera newworld unity");
		foreach (string a in Animals.Split(' ')) Play("object " + a + " Animator");
		// Walkers q1 to q56 and q001 to q005 also get Animators. A2 and A5 check whether they are
		// shown and which walk state they are in.
		for (int i = 1; i <= 56; i++) Play("object q" + i + " Animator");
		for (int i = 1; i <= 5; i++) Play("object q00" + i + " Animator");
		// Each path starts on the z axis and runs along +x. A group sent along a path is expected
		// to stop on its last node: 10,0,10 for path1 and 30,0,30 for path3.
		TweenPath("path1", "0,0,10 10,0,10");
		TweenPath("path2", "0,0,20 20,0,20");
		TweenPath("path3", "0,0,30 30,0,30");
		// A5 expects cammgr's s999endcam to be enabled once both goals are reached. The catcher's
		// clip fields get the names acs and f1, which appear as "sound acs" and "sound f1" lines.
		Play("object cammgr -s999endcam\nobject catcher AudioSource s999objchk\nset catcher s999objchk.acs acs\nset catcher s999objchk.f1 f1");
		foreach (int c in Cases) Play("object target" + c + " tag=case" + c);
		// The short run lets the scripts' start-up pass before any hit.
		Play("object goalA tag=goal\nobject goalB tag=goal2\nrun 0.1");
	}

	void Hit(params int[] cases)
	{
		// Each hit is the target entering the catcher's trigger, in the order given.
		foreach (int c in cases) Play("enter catcher target" + c);
	}

	[Fact]
	public void A1_a_hit_runs_its_animal_pays_1000_counts_and_destroys_the_target()
	{
		Scene();
		Assert.False(Shown("q1") || Shown("q005") || Shown("ssb"));
		Hit(1);
		Assert.Null(Obj("target1"));
		Assert.Equal(1, s999objchk.OC);
		Assert.Equal(1, s999objchk.C1);
		// The run animation starts at the moment of the hit. The score is only checked after two
		// seconds have run.
		Assert.Equal("Birds_Run", Obj("duck2").GetComponent<Animator>().state);
		Play("run 2");
		Assert.Equal(1000, ScoreManager.score);
		// After two seconds duck2 sits at z -0.5 and has turned to 340 degrees about y. Near
		// accepts a distance under 0.05.
		Assert.Equal(-0.5f, Pos("duck2").z, 3);
		Near(new Vector3(0, 340, 0), Turn("duck2"));
		Assert.False(Shown("q1"));
	}

	[Fact]
	public void A2_a_pair_counter_at_2_sends_its_group_along_path1()
	{
		Scene();
		// Cases 1 and 2 together bring the pair counter C1 to 2. This shows q1 to q5 but not q6,
		// and sets them walking.
		Hit(1, 2);
		Play("run 1.1");
		Assert.True(Shown("q1") && Shown("q5"));
		Assert.False(Shown("q6"));
		Assert.Equal("Birds_Walk", Obj("q3").GetComponent<Animator>().state);
		Play("run 31");
		Assert.Equal(new Vector3(10, 0, 10), Pos("q1"));
		// By the end of the walk C1 has gone from 2 to 3.
		Assert.Equal(3, s999objchk.C1);
	}

	[Fact]
	public void A3_rabbits_start_from_22_and_the_all_clear_comes_at_27_in_a_later_play_too()
	{
		// A first play reaches both goals, then the scene is loaded again in the same start.
		Scene();
		Play("enter catcher goalA\nenter catcher goalB\nscene s999");
		Scene();
		// The first 21 cases are hit one by one: 1 to 23, without 16 and 18. Cases 24 and 25
		// follow a second later.
		for (int i = 0; i < 21; i++) Hit(Cases[i]);
		Play("run 1");
		Hit(Cases[21], Cases[22]);
		Play("run 1");
		// OC reads 24 after these 23 hits.
		Assert.Equal(24, s999objchk.OC);
		Play("run 2.6");
		// At this point rabbit1 sits at x -3 and rabbit2 at x 10, and rabbit1 is running.
		Assert.Equal(-3, Pos("rabbit1").x, 3);
		Assert.Equal(10, Pos("rabbit2").x, 3);
		Assert.Equal("Rabbit_Run", Obj("rabbit1").GetComponent<Animator>().state);
		for (int i = 23; i < 26; i++) Hit(Cases[i]);
		// A goal reached while the all-clear runs keeps its +30.
		Play("run 3\nenter catcher goalA\nrun 40");
		// The all-clear clip is written exactly once.
		Assert.Equal(1, Lines("sound acs"));
		// The score is 26 hits at 1000 each, plus 3000.
		Assert.Equal(26000 + 3000, ScoreManager.score);
		// OC is 27 + 30 + 1 = 58. The goal's 30 still counts while the all-clear runs.
		Assert.Equal(27 + 30 + 1, s999objchk.OC);
		Assert.Equal(-3, Pos("rabbit1").x, 3);
		// rabbit2 has come back from x 10 to x 9.
		Assert.Equal(9, Pos("rabbit2").x, 3);
	}

	[Fact]
	public void A4_goals_add_30_stop_their_rabbit_and_go()
	{
		Scene();
		// OC is set to 22 by hand, which is the count A3 and A9 reach before the rabbits. So this
		// test needs no targets at all.
		s999objchk.OC = 22;
		Play("run 3.5\nenter catcher goalA\nrun 30");
		Assert.Null(Obj("goalA"));
		// OC is 22 + 30 + 1 = 53, and the goal object itself is destroyed.
		Assert.Equal(53, s999objchk.OC);
		Assert.Equal(1, s999objchk.C15);
		Assert.Equal(-3, Pos("rabbit1").x, 3);
		Assert.Equal(9, Pos("rabbit2").x, 3);
		Assert.Equal(1, Lines("sound f1"));
	}

	[Fact]
	public void A5_both_goals_start_the_parade_on_path2_and_path3_and_the_ending_camera()
	{
		Scene();
		Play("enter catcher goalA\nenter catcher goalB\nrun 1");
		Assert.True(Obj("cammgr").GetComponent<s999endcam>().enabled);
		// Reaching both goals resets OC to 0 and lefttimes.LT to -1. It also shows every walker
		// and the eb banner.
		Assert.Equal(0, s999objchk.OC);
		Assert.Equal(-1, lefttimes.LT);
		Assert.True(Shown("q1") && Shown("q56") && Shown("q005") && Shown("eb"));
		Assert.Equal("Boar_Walk", Obj("q55").GetComponent<Animator>().state);
		Play("run 45");
		Assert.True(Shown("ssb"));
		// After 45 seconds q53 has reached path3's last node and ssb is shown.
		Assert.Equal(new Vector3(30, 0, 30), Pos("q53"));
		Play("run 65");
		// After 111 seconds in all, the camera is at 3000,1200,4000, newworld is hidden and the
		// girl's state is clap.
		Assert.Equal(new Vector3(3000, 1200, 4000), Pos("MainCamera"));
		Assert.False(Shown("newworld"));
		Assert.Equal("clap", Obj("girl").GetComponent<Animator>().state);
	}

	[Fact]
	public void A6_intro_camera_and_the_rocking_boat()
	{
		// The intro needs no Scene, only the camera, the boat and the intro object with its two
		// scripts.
		Play("object MainCamera at=0,20,-40\nobject boat\nobject intro s999startcam s999startmove\nrun 1.51");
		// After 1.51 seconds the boat is tilted 10 degrees about x. It is hidden by 10.51 seconds.
		Near(new Vector3(10, 0, 0), Turn("boat"));
		Play("run 9");
		Assert.False(Shown("boat"));
		Play("run 1");
		// The camera ends at 0,6,-9, turned 5 degrees about x.
		Assert.Equal(new Vector3(0, 6, -9), Pos("MainCamera"));
		Near(new Vector3(5, 0, 0), Turn("MainCamera"));
	}

	[Fact]
	public void A7_the_joystick_moves_the_claw_right_up_to_11_5()
	{
		// The first run lets the script start. Holding the stick for one second takes move from x
		// 5 to x 7, and the ball axis turns to 185 about y.
		Play("object move at=5,0,0\nobject joystickballaxis\nobject stick s999joystickcon\nrun 0.01\npress stick\nrun 1\nrelease stick\nrun 1");
		Assert.Equal(7, Pos("move").x, 2);
		Near(new Vector3(0, 185, 0), Turn("joystickballaxis"));
		Play("press stick\nrun 5");
		// Five more seconds at that pace would pass x 15, yet move stops between 11.5 and 11.53.
		Assert.InRange(Pos("move").x, 11.5f, 11.53f);
	}

	[Fact]
	public void A8_the_destroyer_takes_what_enters_and_the_returner_puts_it_back()
	{
		Play("object sink s999destroyer\nobject back s999returner\nobject walker at=1,2,3 pingpongmove\nobject lost\nrun 0.1");
		Play("enter back walker\nrun 10");
		// Entering the returner leaves the walker at 40.6,1,5.5, turned to 240 about y, even after
		// ten seconds of its ping-pong script.
		Assert.Equal(new Vector3(40.6f, 1, 5.5f), Pos("walker"));
		Near(new Vector3(0, 240, 0), Turn("walker"));
		Play("enter sink lost\nrun 0.01");
		// Entering the destroyer removes the object within a frame.
		Assert.Null(Obj("lost"));
	}

	[Fact]
	public void A9_debug_keys_complete_the_pairs_and_t_jumps_to_the_rabbits()
	{
		Play("object debug com\nrun 0.01");
		// Fourteen keys are pressed. Thirteen of them bring the checked pair counters to 2; C9 is
		// not among those checked. After t, OC reads 22.
		foreach (string k in "1 2 3 4 5 6 7 8 0 q w e r t".Split(' ')) Play("key " + k);
		Assert.Equal(new[] { 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2, 2 },
			new[] { s999objchk.C1, s999objchk.C2, s999objchk.C3, s999objchk.C4, s999objchk.C5, s999objchk.C6, s999objchk.C7, s999objchk.C8, s999objchk.C10, s999objchk.C11, s999objchk.C12, s999objchk.C13, s999objchk.C14 });
		Assert.Equal(22, s999objchk.OC);
	}
}
