/*
 * Scenario tests for stages 14 to 26 that run each stage's scripts from a text command script,
 * then check positions, rotations, visibility, score, sounds and the saved stage unlock. Setup
 * registers scene objects with Objects, Panels and Prizes and passes Play lines such as object,
 * set, run, enter and click; the results are read back through Pos, Turn, Shown, Lines and Text.
 * The stage-clearing tests add up the values CatchAll returns and expect the final score to equal
 * that sum plus 3000, then enter the goal and expect the stageopen preference to rise. The intro
 * and ending tests create only the camera and the objects a stage's movement scripts touch, then
 * advance time past the moments that matter.
 */
using UnityEngine;
using Xunit;

public class StageBTests : GameTest
{
	[Fact]
	public void S14_intro_camera_path_elevator_doors_and_floor_display()
	{
		// floor gets a Text component so its shown string can be read back; intro carries both the
		// camera script and the elevator script, so one clock drives the whole sequence.
		Play("object MainCamera\nobject swb\nobject x1 at=-1,0,0\nobject x2 at=1,0,0\nobject floor Text s14floorcount\nobject intro s14startcam s14eleveopen\nrun 1");
		Assert.Equal("3", Text("floor"));
		// After four seconds in total the display has counted down from 3 to B1, and x1 still sits
		// at its start, so the doors open only after the count ends.
		Play("run 3");
		Assert.Equal("B1", Text("floor"));
		Assert.Equal(new Vector3(-1, 0, 0), Pos("x1"));
		Play("run 2");
		Assert.Equal(new Vector3(5, 0, 0), Pos("x1"));
		Assert.Equal(new Vector3(-5, 0, 0), Pos("x2"));
		// The camera check comes 15.1 seconds into the run, after the doors have finished opening
		// at six seconds.
		Play("run 9.1");
		Assert.Equal(new Vector3(0, 7, -8), Pos("MainCamera"));
		Near(new Vector3(5, 0, 0), Turn("MainCamera"));
	}

	/// <summary>
	/// sign0 and sign11 to sign28, in the form Objects takes: one space-separated string.
	/// </summary>
	const string S15Signs = "sign0 sign11 sign12 sign13 sign14 sign15 sign16 sign17 sign18 sign19 sign20 sign21 sign22 sign23 sign24 sign25 sign26 sign27 sign28";

	[Fact]
	public void S15_play_each_case_raises_its_sign_case13_slides_the_goal_and_the_goal_opens_stage_5()
	{
		Panels(0);
		Objects(S15Signs + " gtforgoal rsm0 rsm1 vpt man0 man3 man4 man5 man6 man7 sbike MainCamera Jet01 man3a2 bt0 yt0 whitecar orangecar brownsuv c0");
		// A component name with a leading minus is the kind the test later expects to be switched
		// on, here s15endcam once the goal is entered; set wires the clip named acs into the
		// s15objchk field of the same name.
		Play("object bbus at=-10,0,0\nobject goal tag=goal at=5,0,0\nobject cammgr s15startcam -s15endcam\nobject chute AudioSource s15objchk\nset chute s15objchk.acs acs");
		Prizes("case1 case2 case3 case4 case5 case6 case7 case8 case9 case10 case11 case12 case13 case14 case15 case16 case17 case18");
		Play("run 0.5");
		// Half a second in, before any catch, none of the signs, goal markers or people that the
		// cases reveal are visible yet.
		Assert.False(Shown("sign11") || Shown("sign28") || Shown("gtforgoal") || Shown("man0") || Shown("rsm1"));
		int paid = 0;
		// Eighteen single catches, one per case; case12 pays 1500 and the rest 1000, so with these
		// values paid totals 17 × 1000 + 1500 = 18500 and the expected score is 21500.
		for (int i = 1; i <= 18; i++) paid += CatchAll("chute", 1, ("case" + i, i == 12 ? 1500 : 1000));
		Assert.True(Shown("sign11") && Shown("sign22") && Shown("sign28") && Shown("gtforgoal"));
		// sign23 is held back until the goal is entered, even though every case has been caught.
		Assert.False(Shown("sign23"));
		Play("run 7");
		// After seven more seconds the goal has moved from its start at (5,0,0) to the origin.
		Assert.Equal(new Vector3(0, 0, 0), Pos("goal"));
		Assert.Equal(paid + 3000, ScoreManager.score);
		// Clearing plays the acs clip exactly once, not once per catch.
		Assert.Equal(1, Lines("sound acs"));
		Play("run 6.2");
		// The bus, placed at (-10,0,0), has ended up 30 units below the origin.
		Near(new Vector3(0, -30, 0), Pos("bbus"));
		Play("enter chute goal\nrun 0.01");
		Assert.True(Shown("sign23") && Shown("sign0") && Shown("rsm1") && Shown("eb") && Shown("man7"));
		Assert.False(Shown("vpt") || Shown("rsm0") || Shown("bbus"));
		// Entering the goal hands the camera over, turning the start camera script off and the end
		// camera script on.
		Assert.False(Obj("cammgr").GetComponent<s15startcam>().enabled);
		Assert.True(Obj("cammgr").GetComponent<s15endcam>().enabled);
		Assert.Equal(5, PlayerPrefs.GetInt("stageopen"));
		Play("run 7.3");
		// ub and nb appear only 7.3 seconds after the goal, not right away.
		Assert.True(Shown("man0") && Shown("ub") && Shown("nb"));
		Play("run 2.3");
		Assert.Equal(new Vector3(0, 15, 50), Pos("MainCamera"));
	}

	[Fact]
	public void S15_intro_camera_cars_people_and_sounds()
	{
		Objects("MainCamera whitecar c0 man1a1 man1a2 man1 man2");
		Play("object cam s15startcam s15startpeople\nobject snd AudioSource s15startsound\nobject tow s15towpass\nobject van s15vpass");
		// The clips named horn and water go into s15startsound's fields, so Lines can count each
		// one by name.
		Play("set snd s15startsound.t1 horn\nset snd s15startsound.water water\nrun 1.5");
		Assert.True(Shown("c0"));
		Play("run 13");
		Assert.False(Shown("man1") || Shown("man2"));
		Assert.Equal(new Vector3(0, -30, -30), Pos("tow"));
		Assert.Equal(new Vector3(0, -30, 150), Pos("van"));
		Assert.Equal(new Vector3(0, 0, -35), Pos("whitecar"));
		Play("run 1.1");
		Assert.Equal(new Vector3(0, 6.5f, -8), Pos("MainCamera"));
		Near(new Vector3(10, 0, 0), Turn("MainCamera"));
		// Over the 15.6 seconds run in total, the horn is expected twice and the water sound five
		// times.
		Assert.Equal(2, Lines("sound horn"));
		Assert.Equal(5, Lines("sound water"));
	}

	[Fact]
	public void S16_intro_camera_cars_and_workers()
	{
		Objects("taxi1 whitecar MainCamera jet9 spw crewneck w3head worker1a1 worker1a2 w2a1 w2a2");
		Play("object cam s16startcam s16itempeople\nrun 0.51");
		// Half a second in, the two workers' parts have already turned to opposite roll angles.
		Near(new Vector3(0, 0, 270), Turn("worker1a1"));
		Near(new Vector3(0, 0, 90), Turn("w2a2"));
		// All positions below are checked 14.01 seconds in, after the intro has ended.
		Play("run 13.5");
		Assert.Equal(new Vector3(0, 6, -8), Pos("MainCamera"));
		Near(new Vector3(5, 0, 0), Turn("MainCamera"));
		Assert.Equal(new Vector3(-40, 3, -23), Pos("whitecar"));
		Assert.Equal(new Vector3(275, 198, 142), Pos("jet9"));
		Assert.Equal(new Vector3(-100, 0, 0), Pos("taxi1"));
	}

	[Fact]
	public void S17_play_cars_drive_off_the_board_rides_at_7_clears_at_9_and_the_goal_opens_stage_6()
	{
		// Shared setup, so the same stage can be built a second time after the scene reload
		// further down.
		void Stage()
		{
			Panels(0);
			Objects("green blackground car1 car2 car3 car5 myboss bgirl1 bgirl2 bp1 bp2 MainCamera");
			Play("object cammgr -s17endcam\nobject goal tag=goal AudioSource -s17board\nobject chute AudioSource s17objchk\nset chute s17objchk.acs acs\nset goal s17board.landing land");
			Prizes("1f 2f 3f");
			Play("run 0.5");
		}
		Stage();
		// Seven catches of 1f; the test name ties the board ride to the seventh hit.
		int paid = CatchAll("chute", 7, ("1f", 1000), ("2f", 1000), ("3f", 1000));
		// The board is still off half a second after the seventh catch and on one second after,
		// which pins the switch inside that window.
		Play("run 0.5");
		Assert.False(Obj("goal").GetComponent<s17board>().enabled);
		Play("run 0.5");
		Assert.True(Obj("goal").GetComponent<s17board>().enabled);
		// Two more catches bring the total to nine, which the test name marks as the clear.
		paid += CatchAll("chute", 2, ("1f", 1000));
		Play("run 12");
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(1, Lines("sound acs"));
		Assert.Equal(1, Lines("sound land"));
		// The landing leaves the goal at (2,0,0) turned 90 degrees, with the landing sound played
		// once.
		Assert.Equal(new Vector3(2, 0, 0), Pos("goal"));
		Near(new Vector3(0, 90, 0), Turn("goal"));
		// Entering the goal sends the cars off the board, swaps the black ground for green and
		// raises stageopen to 6.
		Play("enter chute goal\nrun 5");
		Assert.Equal(new Vector3(300, 0, 0), Pos("car1"));
		Assert.Equal(new Vector3(-200, 0, 0), Pos("car2"));
		Assert.Equal(new Vector3(-200, 0, 0), Pos("car3"));
		Assert.True(Shown("eb") && Shown("green") && Shown("ub") && Shown("nb"));
		Assert.False(Shown("blackground"));
		Assert.Equal(6, PlayerPrefs.GetInt("stageopen"));
		Play("run 13.1");
		Assert.Equal(new Vector3(222, 20, -98), Pos("MainCamera"));
		Play("run 14");
		Assert.False(Shown("myboss"));
		Assert.Equal(new Vector3(-200, 0, 0), Pos("car5"));
		// A later play whose last three hits come within one second still gets the board.
		Play("scene s17");
		Stage();
		// Six catches, a one-second gap, then three more.
		CatchAll("chute", 6, ("1f", 1000));
		Play("run 1");
		CatchAll("chute", 3, ("1f", 1000));
		Play("run 1");
		Assert.True(Obj("goal").GetComponent<s17board>().enabled);
	}

	[Fact]
	public void S17_intro_and_ending_moves()
	{
		Objects("blacksuv blackpolice blacktaxi b1head b2head black naphead srb longboard practice ngb stw");
		// One object carries the start camera and both the start and end move scripts, so the
		// intro and ending moves run on one clock.
		Play("object MainCamera\nobject cam s17startcam s17startmove s17endmove\nrun 14.6");
		Assert.Equal(new Vector3(0, 6.5f, -8), Pos("MainCamera"));
		Near(new Vector3(10, 0, 0), Turn("MainCamera"));
		Assert.Equal(new Vector3(200, 0, 0), Pos("blackpolice"));
		Assert.Equal(new Vector3(-200, 0, 0), Pos("blacktaxi"));
		Assert.Equal(new Vector3(0, 1.55f, 0), Pos("ngb"));
		Play("run 0.5");
		Assert.False(Shown("black"));
		Play("run 10");
		Assert.Equal(new Vector3(300, 0, 0), Pos("srb"));
		Near(new Vector3(0, 200, 0), Turn("stw"));
	}

	[Fact]
	public void S18_play_the_soldier_salutes_at_12_clears_at_15_and_the_goal_opens_stage_7()
	{
		Panels(0);
		Objects("item3 srw MainCamera");
		// srw2 needs a Rigidbody and an Animator because the salute check reads the animator state
		// and the gravity flag; the goal's s12cowmove starts off.
		Play("object srw2 Rigidbody Animator\nobject gamemanager -goaltest\nobject cammgr -s18endcam\nobject goal tag=goal Rigidbody Animator -s12cowmove");
		Play("object chute AudioSource s18objchk\nset chute s18objchk.acs acs\nset chute s18objchk.s6end end");
		Prizes("1f 2f 3f hint");
		// Prize objects are entered by the name prize_ followed by the prize name; catching the
		// hint must switch the goal's s12cowmove on.
		Play("run 0.5\nenter chute prize_hint");
		Assert.True(Obj("goal").GetComponent<s12cowmove>().enabled);
		Assert.False(Shown("srw") || Shown("item3"));
		// Twelve catches, where 3f pays 1500 and the others 1000; goaltest is expected on one
		// second after the twelfth.
		int paid = CatchAll("chute", 12, ("1f", 1000), ("2f", 1000), ("3f", 1500));
		Play("run 1");
		Assert.True(Obj("gamemanager").GetComponent<goaltest>().enabled);
		// Three more catches, fifteen in all, which the test name marks as the clear.
		paid += CatchAll("chute", 3, ("3f", 1500));
		Play("run 8.3");
		Near(new Vector3(0, 180, 0), Turn("srw2"));
		// By then srw2 has turned to face 180 degrees, plays Salute and has gravity on; three
		// seconds later its Animator is off.
		Assert.Equal("Salute", Obj("srw2").GetComponent<Animator>().state);
		Assert.True(Obj("srw2").GetComponent<Rigidbody>().useGravity);
		Play("run 3");
		Assert.False(Obj("srw2").GetComponent<Animator>().enabled);
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(1, Lines("sound acs"));
		Play("enter chute goal\nrun 4");
		Assert.True(Shown("eb") && Shown("item3") && Shown("srw") && Shown("ub") && Shown("nb"));
		Assert.Equal(7, PlayerPrefs.GetInt("stageopen"));
		Play("run 8.1");
		Assert.Equal(new Vector3(55, 15, 15), Pos("MainCamera"));
		Near(new Vector3(10, 320, 0), Turn("MainCamera"));
		Play("run 55");
		// Over the long run after the goal the end clip plays three times.
		Assert.Equal(3, Lines("sound end"));
	}

	[Fact]
	public void S18_intro_cars_follow_path1_and_the_mill_turns()
	{
		Objects("blacksuv blackpolice car1 car2 bsw1 bsw2 bpw1 bpw2 spw spw2 spwhead spw2head item2 mm1a0 mm1a1 mm1a2 mm2a0 mm3a0 mm4a0 mm4a1 g1a0 g1a1 g1a2 sew m3a0 m4a0 m4a1 MainCamera");
		// Three points give two legs: along x from (0,0,10) to (10,0,10), then along z up to
		// (10,0,30).
		TweenPath("path1", "0,0,10 10,0,10 10,0,30");
		Play("object intro s18startcam s18startmove s18startmill\nrun 4");
		Vector3 suv = Pos("blacksuv");
		// After four seconds x is already 10 and z lies between 10 and 30, so the SUV has passed
		// the corner and is on the second leg.
		Assert.Equal(10, suv.x, 3);
		Assert.InRange(suv.z, 10, 30);
		Play("run 3.1");
		// By 7.1 seconds the SUV sits at the path's last point; the police car reaches the same
		// point a second later.
		Assert.Equal(new Vector3(10, 0, 30), Pos("blacksuv"));
		Play("run 1");
		Assert.Equal(new Vector3(10, 0, 30), Pos("blackpolice"));
		Play("run 8");
		Assert.False(Shown("item2"));
		Near(new Vector3(10, 0, 0), Turn("MainCamera"));
		Assert.Equal(new Vector3(0, 6.5f, -8), Pos("MainCamera"));
		Assert.Equal(new Vector3(0, 0, -100), Pos("car1"));
		// Only a nonzero roll is required, since the mill keeps turning and no exact angle can be
		// fixed.
		Assert.NotEqual(0, Turn("sew").z);
		// click calls the groove method on intro's s18startmove; 0.31 seconds later mm1a0 has
		// rolled to 300.
		Play("click intro s18startmove.groove\nrun 0.31");
		Near(new Vector3(0, 0, 300), Turn("mm1a0"));
		Play("run 25");
		Assert.False(Shown("spw") || Shown("spw2"));
	}

	[Fact]
	public void S18_ending_dancers_the_windmill_walker_and_the_beeps()
	{
		Objects("chest1 chest2 chest3 chest4 chest5 m1a0 m1a1 m1a2 m2a0 m3a0 m4a0 m4a1 p1 p2 p3 p4 p5 p6 p7 jumpaxis1 jumpaxis2 jumpaxis3 jumpaxis4");
		Play("object dance s18endmove\nobject walker s18srw\nobject beep1 AudioSource s18col1\nobject beep2 AudioSource s18col2\nobject start tag=startposition");
		// Each beep object gets its own clip name, so the output can tell the two collisions
		// apart.
		Play("set beep1 s18col1.beep1 b1\nset beep2 s18col2.beep1 b2\nrun 3.51");
		Near(new Vector3(320, 0, 0), Turn("chest3"));
		// start is tagged startposition, the tag the beep scripts are expected to react to.
		Play("run 20\nenter beep1 start\nenter beep2 start");
		Assert.Equal(new Vector3(21, -0.2f, 37), Pos("walker"));
		// The whole output must be exactly these two lines in this order, so no other sound may
		// play during the 23.51 seconds before.
		Assert.Equal("sound b1\nsound b2\n", Output);
	}

	/// <summary>
	/// Setup shared by both S19 tests; a1 to a10 and the balls are registered, and the check object
	/// gets the acs and hooray clips.
	/// </summary>
	void S19Stage()
	{
		Panels(0);
		Objects("a1 a2 a3 a4 a5 a6 a7 a8 a9 a10 ball ball2 gfl gfr gfs gfb aircraft airsmoke gfa gfa2 gma MainCamera");
		Play("object cammgr -s19endcam\nobject s19objectchk AudioSource s19objchk\nset s19objectchk s19objchk.acs acs\nset s19objectchk s19objchk.s7hooray hooray");
	}

	[Fact]
	public void S19_play_targets_pop_up_the_7th_bumps_the_count_and_case1_ends_with_stage_8()
	{
		S19Stage();
		Prizes("case1 case2 case3 case4 case5 case6 case7 case8 case9 case10");
		Play("run 0.5");
		Assert.False(Shown("gfa2") || Shown("airsmoke"));
		int paid = 0;
		// Cases 2 to 7 give six catches; gfa2 stays hidden a second later.
		for (int i = 2; i <= 7; i++) paid += CatchAll("s19objectchk", 1, ("case" + i, 1000));
		Play("run 1");
		Assert.False(Shown("gfa2"));
		// case8 is the seventh catch and case9 the eighth; after them gfa2 has replaced gfa.
		paid += CatchAll("s19objectchk", 1, ("case8", 1000)) + CatchAll("s19objectchk", 1, ("case9", 1000));
		Play("run 1");
		Assert.True(Shown("gfa2"));
		Assert.False(Shown("gfa"));
		paid += CatchAll("s19objectchk", 1, ("case10", 1000));
		Play("run 8");
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(1, Lines("sound acs"));
		// a10 has risen to 6.5 while a1 stays down until case1 is caught last, through the goal
		// entry below.
		Assert.Equal(new Vector3(0, 6.5f, 0), Pos("a10"));
		Assert.Equal(new Vector3(0, 0, 0), Pos("a1"));
		Play("enter s19objectchk prize_case1\nrun 4.01");
		Assert.Equal(new Vector3(0, 6.5f, 0), Pos("a1"));
		Assert.Equal(8, PlayerPrefs.GetInt("stageopen"));
		Assert.True(Shown("eb") && Shown("ub") && Shown("nb"));
		Assert.True(Obj("cammgr").GetComponent<s19endcam>().enabled);
		Play("run 2.5");
		Assert.True(Shown("airsmoke"));
		Play("run 7");
		Assert.Equal(new Vector3(0, 260, 71), Pos("MainCamera"));
		Assert.Equal(new Vector3(300, 0, 0), Pos("aircraft"));
	}

	[Fact]
	public void S19_intro_camera_paths_the_jump_and_grandma_bouncing_and_cheering()
	{
		S19Stage();
		Objects("p1 p3 p4 p5 p6 p7 p9 p11 a0 fxgreen people1 ac0 ac1 ac2 ac3 ac4 ac5 ac6 ac7 ac8 ac9 ac10");
		TweenPath("path1", "0,10,0 10,10,0");
		TweenPath("path2", "0,20,0 0,6,-8");
		// cheer carries the hint2 tag so entering it into gmachk triggers the hooray; s19twist
		// starts off.
		Play("object p2 Rigidbody Animator\nobject gamemanager -s19twist\nobject gmachk s19gmachk\nobject intro s19startcam s19startmove\nobject cheer tag=hint2");
		Play("run 5.01");
		Assert.Equal("Running_Jump", Obj("p2").GetComponent<Animator>().state);
		Assert.True(Shown("p5") && Shown("p3") && !Shown("p7"));
		// The twist is on 9.96 seconds in and off again three seconds later.
		Play("run 4.95");
		Assert.True(Obj("gamemanager").GetComponent<s19twist>().enabled);
		Play("run 3");
		Assert.False(Obj("gamemanager").GetComponent<s19twist>().enabled);
		Assert.True(Shown("fxgreen"));
		Assert.False(Shown("people1"));
		Play("run 5.2");
		Assert.Equal(new Vector3(0, 6, -8), Pos("MainCamera"));
		Near(new Vector3(355, 0, 0), Turn("MainCamera"));
		Assert.True(Shown("gma"));
		Assert.Equal(new Vector3(0, 6.5f, 0), Pos("a0"));
		Play("run 1");
		// Grandma is above 4 one second later, which shows the bounce.
		Assert.True(Pos("gma").y > 4);
		Play("enter gmachk cheer\nrun 0.31");
		Assert.Equal(1, Lines("sound hooray"));
		Near(new Vector3(320, 0, 0), Turn("ac5"));
	}

	[Fact]
	public void S20_play_cars_pull_in_and_leave_the_kart_goes_at_7_and_the_goal_opens_stage_10()
	{
		Panels(0);
		// Seeding stageopen with 9 lets the goal show that it raises the value to exactly 10.
		Play("prefs stageopen 9");
		Objects("car10 car11 car12 car13 car14 car15 car16 car17 car18 car19 ft1 ft2 fs1 fs2 ffx3 ffx4 ffx5 spot car20 fighterjet MainCamera ffx1 ffx2");
		TweenPath("path2", "0,10,0 0,6,-8");
		TweenPath("jetpath", "0,50,0 100,50,0");
		// car00 is the goal here, so entering it into the chute is what clears the stage.
		Play("object car00 tag=goal -s20endmove -s20kartgo\nobject chute AudioSource s20objchk\nset chute s20objchk.acs acs");
		Prizes("case1 case2 case3 case4 case5 case6 case7 case8 case9");
		Play("run 0.5");
		int paid = 0;
		// Seven catches switch the kart script on within a second, matching the test name.
		for (int i = 1; i <= 7; i++) paid += CatchAll("chute", 1, ("case" + i, 1000));
		Play("run 1");
		Assert.True(Obj("car00").GetComponent<s20kartgo>().enabled);
		Play("enter chute prize_case1");
		paid += CatchAll("chute", 1, ("case8", 1000)) + CatchAll("chute", 1, ("case9", 1000));
		Play("run 4");
		Assert.Equal(new Vector3(9, -0.5f, 40), Pos("car11"));
		Assert.Equal(new Vector3(0.3f, 6.9f, -0.7f), Pos("car00"));
		Near(new Vector3(0, 90, 0), Turn("car00"));
		Play("run 5");
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(1, Lines("sound acs"));
		Play("run 12");
		Assert.Equal(new Vector3(-420, 0, 879), Pos("car11"));
		Assert.Equal(new Vector3(-390, 0, 893), Pos("car12"));
		Play("enter chute car00\nrun 5");
		Assert.Equal(10, PlayerPrefs.GetInt("stageopen"));
		Assert.True(Shown("ub") && Shown("eb") && Shown("nb"));
		Assert.Equal(new Vector3(0, 6, -8), Pos("MainCamera"));
		Play("run 10");
		Assert.Equal(new Vector3(-402, 0, 850), Pos("car10"));
		Assert.Equal(new Vector3(100, 50, 0), Pos("fighterjet"));
		// Only the spot's height is checked, to three decimal places.
		Assert.Equal(10, Pos("spot").y, 3);
	}

	[Fact]
	public void S20_intro_camera_follows_path1_and_the_bike_and_cars_drive_off()
	{
		TweenPath("path1", "130,20,57 0,6,-8");
		Objects("motorbike scar01 scar02 MainCamera");
		Play("object intro s20startcam s20startmove\nrun 6.01");
		Assert.Equal(new Vector3(130, 6, 57), Pos("MainCamera"));
		Assert.Equal(new Vector3(138, -0.2f, -20), Pos("motorbike"));
		Play("run 5");
		Assert.Equal(new Vector3(0, 6, -8), Pos("MainCamera"));
		Near(new Vector3(10, 0, 0), Turn("MainCamera"));
		Assert.Equal(new Vector3(-420, 0, 879), Pos("scar01"));
	}

	const string S21Parts = "a1p1 a1p2 a1p3 a2p1 a3p1 a3p2 a4p1 a4p2 a4p3 a6p1 a6p2 a6p3 a9p1 a9p2 a11p1";

	[Fact]
	public void S21_play_the_band_rises_the_crew_walks_at_8_hits_and_the_goal_opens_stage_11()
	{
		Panels(0);
		// a1 to a13 start five units down; each is expected to rise to the origin as the stage
		// goes on.
		for (int i = 1; i <= 13; i++) Play("object a" + i + " at=0,-5,0");
		Objects(S21Parts + " pts cman leg1 leg2 camboy MainCamera ptc");
		TweenPath("path1", "0,5,0 4,0,0");
		TweenPath("path2", "0,10,-20 0,6,-8");
		Play("object broadcam -s21endmove\nobject scw -s21scwjump\nobject cammgr -s21endcam\nobject colpad AudioSource s21colpad\nobject goal tag=goal");
		Play("object chute AudioSource s21objchk\nset chute s21objchk.acs acs");
		Prizes("case1 case2 case3 case4 case5 case6 case7 case8 case9 case10 case11 case12");
		Play("run 0.5");
		Assert.False(Shown("colpad"));
		// Pay per case in order, case1 first; these values total 15000, so the expected score is
		// 18000.
		int[] pays = { 1500, 1000, 1000, 2000, 1500, 1500, 1000, 1500, 1000, 1000, 1000, 1000 };
		int paid = 0;
		for (int i = 1; i <= 12; i++) paid += CatchAll("chute", 1, ("case" + i, pays[i - 1]));
		Play("run 10.25");
		Assert.True(Obj("broadcam").GetComponent<s21endmove>().enabled);
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(1, Lines("sound acs"));
		// After twelve catches a12 is up but a13 stays down; it rises only once the goal is
		// entered.
		Assert.Equal(new Vector3(0, 0, 0), Pos("a12"));
		Assert.Equal(new Vector3(0, -5, 0), Pos("a13"));
		// A range, not a point, because a6p3 is still moving when checked.
		Assert.InRange(Pos("a6p3").z, 1, 16.5f);
		Play("run 3");
		Assert.Equal(new Vector3(3, 0, 0), Pos("cman"));
		Assert.Equal(new Vector3(3, 0, 0), Pos("broadcam"));
		Play("enter chute goal\nrun 3");
		Assert.Equal(new Vector3(0, 0, 0), Pos("a13"));
		Assert.True(Shown("eb") && Shown("ub") && Shown("nb") && Shown("colpad"));
		Assert.False(Shown("ptc"));
		Assert.Equal(11, PlayerPrefs.GetInt("stageopen"));
		Play("run 8.01");
		// scw ends at (4,0,0), the last point of path1.
		Assert.Equal(new Vector3(4, 0, 0), Pos("scw"));
		Play("run 10");
		Assert.Equal(new Vector3(0, 6, -8), Pos("MainCamera"));
		// Only the camera's yaw is compared, to one decimal place.
		Assert.Equal(230, Turn("MainCamera").y, 1);
	}

	[Fact]
	public void S21_intro_camera_ship_parts_swinging_and_the_pad_boom()
	{
		Objects(S21Parts + " MainCamera ttr ewt pts ptc");
		// amp carries the case20 tag; entering it into the pad should play boom once and reveal
		// ptc.
		Play("object intro s21startcam s21startmove s21moves\nobject pad AudioSource s21colpad\nobject amp tag=case20\nset pad s21colpad.boom boom\nrun 0.31");
		Near(new Vector3(0, 0, 140), Turn("a1p1"));
		Assert.False(Shown("ptc"));
		Play("enter pad amp\nrun 9.8");
		Assert.True(Shown("ptc"));
		Assert.Equal(1, Lines("sound boom"));
		Assert.Equal(new Vector3(0, 6.5f, -8), Pos("MainCamera"));
		Assert.Equal(-35, Pos("ewt").y, 3);
		Play("run 25");
		Assert.Equal(5, Turn("MainCamera").y, 1);
		Assert.False(Shown("ttr") || Shown("pts"));
		// ttr has driven out to z=800 and is hidden, which is why Shown above is false for it.
		Assert.Equal(new Vector3(0, 0, 800), Pos("ttr"));
	}

	[Fact]
	public void S22_props_swing_three_parts()
	{
		Objects("a1p1 a1p2 a1p3");
		Play("object props s22test\nrun 0.51");
		// Half a second in, the three parts have turned about different axes; half a second later
		// a1p2 is back at zero.
		Near(new Vector3(350, 0, 0), Turn("a1p1"));
		Near(new Vector3(45, 0, 0), Turn("a1p2"));
		Near(new Vector3(0, 0, 350), Turn("a1p3"));
		Play("run 0.5");
		Near(new Vector3(0, 0, 0), Turn("a1p2"));
	}

	[Fact]
	public void S23_play_the_bike_rides_at_8_clears_at_12_and_the_goal_opens_stage_12_with_30_wind_blinks()
	{
		Panels(0);
		Objects("o1 o2 o3 o4 wind MainCamera tsmoke bfw");
		// The bike starts at x=3 with its movement script off; the smoke clip is checked
		// separately from acs.
		Play("object smr at=3,0,0 -s23bikemove\nobject goal tag=goal\nobject chute AudioSource s23objchk\nset chute s23objchk.acs acs\nset chute s23objchk.smoke smoke");
		Prizes("1f");
		Play("run 0.5");
		Assert.False(Shown("o1") || Shown("wind") || Shown("tsmoke"));
		// Eight catches show the smoke after one second and start the bike one second later.
		int paid = CatchAll("chute", 8, ("1f", 1000));
		Play("run 1");
		Assert.True(Shown("tsmoke"));
		Play("run 1");
		Assert.True(Obj("smr").GetComponent<s23bikemove>().enabled);
		paid += CatchAll("chute", 3, ("1f", 1000));
		Play("run 20");
		Assert.False(Shown("tsmoke"));
		// The bike has moved five units from x=3 to x=-2 and turned to 220 degrees.
		Assert.Equal(new Vector3(-2, 0, 0), Pos("smr"));
		Near(new Vector3(0, 220, 0), Turn("smr"));
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(1, Lines("sound acs"));
		Assert.Equal(2, Lines("sound smoke"));
		Play("enter chute goal");
		int blinks = 0;
		bool was = false;
		// 4000 steps of 0.01 cover 40 seconds; blinks counts each hidden-to-shown change of wind,
		// so 30 means thirty separate blinks, and wind must end hidden.
		for (int i = 0; i < 4000; i++)
		{
			Play("run 0.01");
			if (Shown("wind") && !was) blinks++;
			was = Shown("wind");
		}
		Assert.False(Shown("wind"));
		Assert.Equal(30, blinks);
		Assert.Equal(12, PlayerPrefs.GetInt("stageopen"));
		Assert.True(Shown("eb") && Shown("ub") && Shown("nb") && Shown("o1"));
		Assert.False(Shown("o2"));
		Near(new Vector3(0, 100, 0), Turn("MainCamera"));
	}

	[Fact]
	public void S23_intro_camera_and_the_pump()
	{
		Objects("MainCamera a1 a2 a3 a4 a5 a6 a7 a8 a9 sgw");
		Play("object intro s23startcam s23startmove\nrun 20");
		Assert.Equal(new Vector3(0, 6.5f, -8), Pos("MainCamera"));
		Near(new Vector3(10, 0, 0), Turn("MainCamera"));
		// a3 ends at x=15.5, checked to three decimal places.
		Assert.Equal(15.5f, Pos("a3").x, 3);
		Near(new Vector3(0, 0, 0), Turn("a8"));
		Assert.False(Shown("sgw"));
	}

	[Fact]
	public void S24_intro_camera_and_the_bouncing_figure()
	{
		Objects("MainCamera p1 p2a1");
		Play("object intro s24startcam s24startmove\nrun 1.61");
		// 1.61 seconds in, p1 is up at 4.5 and p2a1 has tilted to 340.
		Assert.Equal(new Vector3(0, 4.5f, 0), Pos("p1"));
		Near(new Vector3(340, 0, 0), Turn("p2a1"));
		Play("run 7.4");
		Assert.Equal(new Vector3(0, 6, -8), Pos("MainCamera"));
		Near(new Vector3(5, 0, 0), Turn("MainCamera"));
	}

	[Fact]
	public void S26_play_carts_leave_the_wine_is_handed_over_at_8_and_the_goal_opens_stage_13()
	{
		Panels(0);
		Objects("MainCamera c1 c2 c3 c3m1 c4 c4m1 c4m2 c4m3 c4m4 c5 c5m1 c5m2 c6 c6m1 c6m2 c6m3 c7 c7m1 c7m2 c7m3 c8 c8m1 c8m2 c10");
		Objects("goalman goalmanm1 goalmanm2 goalmanm3 rhand milkpaticle g0 g1 g2 g3 gt gtr g1m1 g1m2 g2m1 g2m2 g3m1 g3m2 g0m1 g0m2");
		TweenPath("path1", "0,0,10 10,0,10");
		Play("object goalwine Rigidbody\nobject c9 Animator\nobject gamemanager -s26endmove\nobject goal tag=goal\nobject drop tag=case0");
		Play("object chute AudioSource s26objchk\nset chute s26objchk.acs acs\nset chute s26objchk.s13end end");
		Prizes("case1 case2 case3 case4 case5 case6 case7 case8 case9 case10");
		// Gravity is off at the start so that entering the drop below can be shown to turn it on.
		Obj("goalwine").GetComponent<Rigidbody>().useGravity = false;
		Play("run 0.5");
		int paid = 0;
		// Seven single catches, then cases 8 and 9 together, then case 10, one second apart.
		for (int i = 1; i <= 7; i++) paid += CatchAll("chute", 1, ("case" + i, 1000));
		Play("run 1");
		paid += CatchAll("chute", 1, ("case8", 1000)) + CatchAll("chute", 1, ("case9", 1000));
		Play("run 1");
		paid += CatchAll("chute", 1, ("case10", 1000));
		Play("run 5");
		Near(new Vector3(0, 90, 0), Turn("goalmanm1"));
		// Five seconds after the last catch the goal man has turned to 90 and c9 plays its walk.
		Assert.Equal("CowBull_Walk", Obj("c9").GetComponent<Animator>().state);
		Play("run 15");
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(1, Lines("sound acs"));
		Assert.Equal(new Vector3(-60, 0, 0), Pos("c9"));
		Assert.Equal(new Vector3(-60, 0, 0), Pos("c1"));
		// drop carries the case0 tag; entering it must turn gravity on for the wine.
		Play("enter chute drop");
		Assert.True(Obj("goalwine").GetComponent<Rigidbody>().useGravity);
		Play("enter chute goal\nrun 3");
		// Entering the goal removes it from the scene, so Obj finds nothing.
		Assert.Null(Obj("goal"));
		Assert.Equal(13, PlayerPrefs.GetInt("stageopen"));
		Assert.Equal(-12, Pos("MainCamera").z, 3);
		Near(new Vector3(0, 40, 0), Turn("MainCamera"));
		Play("run 8");
		Assert.Equal(40, Turn("gt").y, 1);
		Assert.True(Shown("ub") && Shown("nb"));
		Play("run 14");
		Assert.Equal(40, Turn("gt").y, 1);
		// g1 ends at path1's last point, and g1m1 sits exactly where gtr is.
		Assert.Equal(new Vector3(10, 0, 10), Pos("g1"));
		Assert.Equal(Pos("gtr"), Pos("g1m1"));
		Assert.Equal(2, Lines("sound end"));
	}

	[Fact]
	public void S26_intro_camera()
	{
		// The camera starts at (0,20,-30); by 7.01 seconds it has settled at (0,6.5,-8) with a
		// pitch of 10.
		Play("object MainCamera at=0,20,-30\nobject cam s26startcam\nrun 3.01");
		Near(new Vector3(10, 30, 0), Turn("MainCamera"));
		Play("run 4");
		Assert.Equal(new Vector3(0, 6.5f, -8), Pos("MainCamera"));
		Near(new Vector3(10, 0, 0), Turn("MainCamera"));
	}
}
