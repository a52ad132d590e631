/*
 * Plays the catch stages s0, s10, s11, s12 and s13. In each, prizes dropped into a chute are
 * counted and paid by tag, a full count plays acs and adds 3000, and a hint item triggers a stage
 * effect. When the goal enters the chute, the stage stores the opened stage number and starts the
 * ending. Separate tests run each stage's intro and ending camera scripts. Counters such as
 * s0objchk.OC, s0scoremgr.store, pointmgr.PT and s0pointmgr.ZT are static and read directly, so a
 * test that needs a known start value sets it itself.
 */
using UnityEngine;
using Xunit;

public class StageATests : GameTest
{
	[Fact]
	public void S0_play_pays_the_store_clears_at_11_and_the_horse_ends_the_stage()
	{
		Play("prefs score 5000\nobject scoretext Text ScoreManager\nobject store Text s0scoremgr\nobject zt Text s0pointmgr\nobject lt Text lefttimes");
		Objects("gamemgr spw spw2 carrot MainCamera move rightexp nb eb ac ic pig2head p1 p2 p3 p4 p5 p6 p7 p8 p9 t1 t2 t3 t4 t5 t6 t7 t8 t9");
		Play("object horsebrown Animator\nobject horse tag=goal pigloop\nobject pig2 s0pigmove\nobject chute AudioSource s0objchk");
		Play("set chute s0objchk.acs acs\nset chute s0objchk.s0_2 eat\nset chute s0objchk.dmb dmb");
		Prizes("case1 case2 case3 case4 case6 case7 case8 case9 hint");
		Play("run 1");
		Assert.False(Shown("pig2") || Shown("nb") || Shown("ac"));
		// Ten catches, with case1 and case7 twice and case5 never, bring the count to 10.
		Catch("chute", "prize_case1", "prize_case2", "prize_case3", "prize_case4", "prize_case6", "prize_case7", "prize_case8", "prize_case9", "prize_case1", "prize_case7");
		Assert.Equal(10, s0objchk.OC);
		Catch("chute", "prize_hint");
		// The hint is the eleventh catch: the horse eats and its pigloop stops.
		Assert.Equal("Eat", Obj("horsebrown").GetComponent<Animator>().state);
		Assert.False(Obj("horse").GetComponent<pigloop>().enabled);
		Play("run 2.45");
		// The store began at 30000, and the eleven catches add 4 × 1500 + 2 × 1000 + 4 × 500 +
		// 1000 = 11000.
		Assert.Equal(30000 + 4 * 1500 + 2 * 1000 + 4 * 500 + 1000, s0scoremgr.store);
		Assert.Equal(11, s0pointmgr.ZT);
		Assert.Equal(1, Lines("sound acs"));
		Assert.True(Shown("ac"));
		Play("run 4");
		// The 3000 all-clear goes to the store, not to ScoreManager.score, which stays at the 5000
		// set in prefs.
		Assert.Equal(30000 + 11000 + 3000, s0scoremgr.store);
		Assert.Equal(5000, ScoreManager.score);
		// Entering the goal stores stage 1 and swaps spw for spw2. 0.2 s later pig2 appears with
		// the dmb sound.
		Play("enter chute horse\nrun 5.9");
		Assert.Equal(1, PlayerPrefs.GetInt("stageopen"));
		Assert.False(Shown("move") || Shown("pig2") || Shown("spw"));
		Assert.True(Shown("spw2"));
		Play("run 0.2");
		Assert.True(Shown("pig2"));
		Assert.Equal(1, Lines("sound dmb"));
		Play("run 1");
		Assert.True(Shown("nb"));
		Play("run 2");
		Assert.Equal(new Vector3(-13, 6.6f, -50), Pos("MainCamera"));
		Assert.Equal(-6, Pos("pig2").x, 3);
		Assert.Equal(2, Lines("sound eat"));
	}

	[Fact]
	public void S0_the_goal_never_lowers_a_stage_already_open()
	{
		// stageopen is preset to 5, and the goal's store of 1 must leave it unchanged.
		Play("prefs stageopen 5\nobject store Text s0scoremgr\nobject lt Text lefttimes");
		Objects("gamemgr spw spw2 carrot MainCamera move rightexp nb eb ac ic pig2 p1 p2 p3 p4 p5 p6 p7 p8 p9 t1 t2 t3 t4 t5 t6 t7 t8 t9");
		Play("object horsebrown Animator\nobject horse tag=goal\nobject chute AudioSource s0objchk\nrun 0.1\nenter chute horse\nrun 0.1");
		Assert.Equal(5, PlayerPrefs.GetInt("stageopen"));
	}

	[Fact]
	public void S0_intro_camera_tutorial_hints_rocking_menus_and_horse_cry()
	{
		// OC is static and may still hold a value from another test, so it is reset before the
		// tutorial counts.
		s0objchk.OC = 0;
		Objects("moneyexp rightexp upexp chunexp ochunexp manexp scoretext fri hhi pha menu2 restart lobby chun ochun mann scoretext2");
		Play("object MainCamera at=0,10,-20\nobject intro s0exp s0startmove\nobject horse AudioSource s0horsecol\nobject start tag=startposition");
		Play("set horse s0horsecol.horsecry cry\nrun 0.34");
		Assert.False(Shown("moneyexp") || Shown("rightexp") || Shown("chunexp"));
		// eulerAngles returns 0 to 360, so subtracting 360 turns 325 into -35.
		Assert.Equal(-35, Obj("fri").transform.eulerAngles.x - 360, 1);
		Play("run 2.17");
		Assert.Equal(new Vector3(0, 5.3f, -8), Pos("MainCamera"));
		Near(new Vector3(3.7f, 45, 1.5f), Turn("MainCamera"));
		Play("run 2.5");
		Assert.True(Shown("moneyexp"));
		Near(new Vector3(0, 0, 0), Turn("MainCamera"));
		// The tutorial buttons step through the hint panels in order: money, then chun, ochun and
		// man, then right, then up. After the reoff step, OC reads 2.
		Play("click intro s0exp.moexpbtn");
		Assert.True(Shown("chunexp") && Shown("ochunexp") && Shown("manexp") && !Shown("moneyexp"));
		Play("click intro s0exp.moexpbtnoff");
		Assert.True(Shown("rightexp") && !Shown("chunexp"));
		Play("click intro s0exp.reoff");
		Assert.True(Shown("upexp") && !Shown("rightexp"));
		Assert.Equal(2, s0objchk.OC);
		// A second pass through the first buttons now shows nothing.
		Play("click intro s0exp.ueoff\nclick intro s0exp.moexpbtn\nclick intro s0exp.moexpbtnoff");
		Assert.False(Shown("upexp") || Shown("chunexp") || Shown("rightexp"));
		// directgo starts play, the horse cries once on reaching start, and Escape leaves the menu
		// panels checked below hidden.
		Play("click intro s0exp.directgo\nrun 2.5\nenter horse start\nkey Escape");
		Assert.Equal(new Vector3(-13, 6.6f, -50), Pos("MainCamera"));
		Assert.Equal(1, Lines("sound cry"));
		foreach (string o in "menu2 restart lobby chun ochun mann scoretext2".Split(' ')) Assert.False(Shown(o));
		foreach (var (button, scene) in new[] { ("restart", "s0"), ("lobby", "s0lobby"), ("s1go", "s1") })
		{
			// Each pass recreates intro with a minus before s0exp, then the button loads its
			// scene, which is checked through Engine.Scene.
			Play("object intro -s0exp\nclick intro s0exp." + button + "\nrun 0.01");
			Assert.Equal(scene, Engine.Scene);
		}
	}

	[Fact]
	public void S10_play_pays_by_tag_the_hint_freezes_the_goal_and_the_goal_opens_stage_4()
	{
		// The score in this stage starts from 1000.
		Panels(1000);
		Play("object pts\nobject signstop MeshRenderer\nobject MainCamera\nobject shb\nobject shb2 Animator\nobject s10 -s10ending");
		Objects("hbman hbman2 pbman pbman2");
		Play("object intro s10startmove\nobject goal tag=goal at=2,3,0 pingpongmove\nobject chute AudioSource s10objchk\nset chute s10objchk.acs acs\nset chute s10objchk.s4water water");
		Prizes("1f 2f 3f hint");
		// By 4.5 s every panel except ic is hidden, and the ping-ponging goal has moved below x 2.
		Play("run 4.5");
		Assert.False(Shown("eb") || Shown("ac") || Shown("ub") || Shown("nb") || Shown("pts"));
		Assert.True(Shown("ic"));
		float x = Pos("goal").x;
		Assert.True(x < 2);
		Play("enter chute prize_hint");
		Assert.True(Obj("signstop").GetComponent<MeshRenderer>().enabled);
		// Seventeen catches plus the hint give PT 18. The hint's stop sign holds the goal at x.
		int paid = CatchAll("chute", 17, ("1f", 1000), ("2f", 1500), ("3f", 2000));
		Play("run 2.95");
		Assert.Equal(1000 + paid, ScoreManager.score);
		Assert.Equal(18, pointmgr.PT);
		Assert.Equal(x, Pos("goal").x);
		Assert.True(Shown("ac"));
		Play("run 4");
		Assert.Equal(1000 + paid + 3000, ScoreManager.score);
		// The goal stores stage 4, shows eb and items2, and enables s10ending.
		Play("enter chute goal\nrun 0.1");
		Assert.True(Shown("eb") && Shown("items2"));
		Assert.True(Obj("s10").GetComponent<s10ending>().enabled);
		Assert.Equal(4, PlayerPrefs.GetInt("stageopen"));
		Play("run 5");
		Assert.True(Shown("ub") && Shown("nb"));
		Play("run 8.2");
		Assert.True(Shown("pts"));
		Assert.Equal(new Vector3(26.3f, 16.8f, -88.5f), Pos("MainCamera"));
		Play("run 14");
		Assert.False(Shown("pts"));
		// Over the ending the water sound plays seven times, and acs only once.
		Assert.Equal(7, Lines("sound water"));
		Assert.Equal(1, Lines("sound acs"));
	}

	[Fact]
	public void S10_intro_cars_figures_and_goal_beep_and_the_ending_turns()
	{
		Objects("items2 hbman hbman2 pbman pbman2 MainCamera shb");
		Play("object Vehicle_Car_color01\nobject shb2 Animator\nobject intro s10startmove s10carmove\nobject car2 at=5,0,0 AudioSource s10carmove2");
		Play("object goalpad AudioSource s10goalcol\nobject start tag=startposition\nobject other tag=1f");
		Play("set car2 s10carmove2.t1 horn\nset car2 s10carmove2.t2 brake\nset goalpad s10goalcol.beep beep\nrun 0.5");
		Assert.False(Shown("items2"));
		// The goalpad beeps only for the object tagged startposition. The 1f-tagged one adds
		// nothing, so Output ends with a single beep.
		Play("run 5\nenter goalpad start\nenter goalpad other");
		Assert.Equal(new Vector3(20, 0, 0), Pos("Vehicle_Car_color01"));
		Assert.Equal(new Vector3(-14, 0, 0), Pos("car2"));
		Assert.Equal("sound horn\nsound brake\nsound horn\nsound beep\n", Output);
		Play("run 10");
		Assert.False(Shown("hbman") || Shown("hbman2") || Shown("pbman") || Shown("pbman2"));
		// After 15.1 s the ending has turned the camera, shb and shb2, and shb2's animator is in
		// Head_Left.
		Play("object ending s10ending\nrun 15.1");
		Assert.Equal("Head_Left", Obj("shb2").GetComponent<Animator>().state);
		Near(new Vector3(21, 314, 357), Turn("MainCamera"));
		Near(new Vector3(0, 180, 0), Turn("shb2"));
		Near(new Vector3(0, 90, 0), Turn("shb"));
	}

	[Fact]
	public void S11_play_feeds_the_pig_lights_the_park_clears_at_17_and_opens_stage_9()
	{
		Panels(0);
		Play("object pigbrown Animator\nobject hbg MeshRenderer\nobject pzz MeshRenderer\nobject parklight\nobject plight\nobject headnap\nobject MainCamera\nobject s11 -s11ending");
		Play("object goal tag=goal at=1,0,0 pigloop\nobject chute AudioSource s11objchk\nset chute s11objchk.s8_4 eat");
		Prizes("1f 2f 3f hint hint2");
		Play("run 1");
		Assert.False(Shown("parklight") || Shown("items2"));
		// plight entering the chute lights the park, and the hint sets the pig eating and shows
		// hbg.
		Play("enter chute plight\nenter chute prize_hint\nrun 2");
		Assert.True(Shown("parklight"));
		Assert.Equal("Pig_Eat", Obj("pigbrown").GetComponent<Animator>().state);
		Assert.True(Obj("hbg").GetComponent<MeshRenderer>().enabled);
		float x = Pos("goal").x;
		// Fifteen paid catches plus hint and hint2 (which pays 0) make a count of 17.
		int paid = CatchAll("chute", 15, ("1f", 1000), ("2f", 1500), ("3f", 2000)) + CatchAll("chute", 1, ("hint2", 0));
		Play("run 2.45");
		Assert.True(Shown("ac"));
		Play("run 4.45");
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(x, Pos("goal").x);
		Play("run 27");
		Assert.Equal("Pig_Run", Obj("pigbrown").GetComponent<Animator>().state);
		Assert.False(Obj("hbg").GetComponent<MeshRenderer>().enabled);
		// 27 s later the pig runs, hbg hides, and the goal moves again.
		Assert.NotEqual(x, Pos("goal").x);
		Assert.Equal(4, Lines("sound eat"));
		Play("enter chute goal\nrun 4.1");
		Assert.True(Shown("eb") && Shown("items2") && Shown("nb") && Shown("ub"));
		// Once the goal has entered the chute, stage 9 is stored.
		Assert.Equal(9, PlayerPrefs.GetInt("stageopen"));
		Play("run 22.5");
		Assert.Equal(new Vector3(20, 45, -190), Pos("MainCamera"));
		Near(new Vector3(20, 340, 357), Turn("MainCamera"));
	}

	[Fact]
	public void S11_intro_camera_plane_crash_and_pig_cry()
	{
		Play("object MainCamera\nobject explode\nobject cam s11startmove\nobject plane s11planemove\nobject pig AudioSource s11pigcry\nobject start tag=startposition");
		Play("set pig s11pigcry.pigcry cry\nrun 0.1");
		Assert.False(Shown("explode"));
		// At 6.45 s the plane is hidden and the explosion is shown.
		Play("run 6.35");
		Assert.False(Shown("plane"));
		Assert.True(Shown("explode"));
		Play("run 2.2\nenter pig start");
		Assert.Equal(new Vector3(0, 6.5f, -8), Pos("MainCamera"));
		Near(new Vector3(10, 0, 0), Turn("MainCamera"));
		Assert.Equal(1, Lines("sound cry"));
	}

	[Fact]
	public void S12_play_the_hint_walks_the_bull_clears_at_19_and_the_goal_opens_stage_2()
	{
		Panels(0);
		Objects("blackbull scene1 scene2 people1 people2 ph spt housing item1 MainCamera");
		Play("object blackbull2 -s12housingdel -s12endcam\nobject goal tag=goal at=2,0,0 Rigidbody Animator -s12cowmove");
		Play("object chute AudioSource s12objchk\nset chute s12objchk.s1_3 moo\nset chute s12objchk.acs acs");
		Prizes("1f 2f 3f hint");
		Play("run 1.5");
		Assert.False(Shown("blackbull") || Shown("blackbull2") || Shown("scene2") || Shown("people2") || Shown("spt"));
		// The hint shows blackbull and enables the goal's s12cowmove.
		Play("enter chute prize_hint");
		Assert.True(Shown("blackbull"));
		Assert.True(Obj("goal").GetComponent<s12cowmove>().enabled);
		int paid = CatchAll("chute", 19, ("3f", 2000), ("2f", 1500), ("1f", 1000));
		Play("run 8.1");
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(1, Lines("sound acs"));
		Assert.Equal(1, Lines("sound moo"));
		// The cow has walked from x 2 to -1, is no longer kinematic, and stands idle; moo and acs
		// have each sounded once.
		Assert.Equal(new Vector3(-1, 0, 0), Pos("goal"));
		Assert.False(Obj("goal").GetComponent<Rigidbody>().isKinematic);
		Assert.Equal("CowBull_Idle", Obj("goal").GetComponent<Animator>().state);
		// The goal swaps scene1 for scene2 and people1 for people2, hides housing and item1, and
		// stores stage 2.
		Play("enter chute goal\nrun 3.1");
		Assert.True(Shown("blackbull2") && Shown("scene2") && Shown("people2") && Shown("eb"));
		Assert.False(Shown("housing") || Shown("item1"));
		Assert.Equal(2, PlayerPrefs.GetInt("stageopen"));
		Play("run 2");
		Assert.True(Shown("ub") && Shown("nb"));
		Play("run 7");
		Assert.Equal(new Vector3(0, 7, 12), Pos("MainCamera"));
		Near(new Vector3(0, 75, 0), Turn("MainCamera"));
	}

	[Fact]
	public void S12_intro_camera_and_props()
	{
		Play("object MainCamera\nobject cam s12startcam\nobject pm1 s12pm1\nobject pm2 s12pm2\nobject cow at=0,0,3 s12cowend\nrun 1.01");
		Near(new Vector3(0, 0, 180), Turn("pm2"));
		Play("run 8");
		Assert.Equal(new Vector3(0, 0, 28), Pos("cow"));
		Near(new Vector3(0, 355, 0), Turn("pm1"));
		Play("run 7.1");
		Assert.Equal(new Vector3(0, 6, -8), Pos("MainCamera"));
		Near(new Vector3(5, 0, 0), Turn("MainCamera"));
	}

	[Fact]
	public void S13_play_the_hint_shows_the_cat_clears_at_18_and_the_goal_switches_cameras()
	{
		Panels(0);
		Objects("GingerbreadMan hatcat people1 people2 scene1 MainCamera");
		Play("object cammgr s13startcam -s13endcam\nobject goal tag=goal\nobject chute AudioSource s13objchk\nset chute s13objchk.s2end end");
		Prizes("1f 2f 3f hint");
		Play("run 1");
		Assert.False(Shown("hatcat") || Shown("people2"));
		Assert.NotEqual(0, Pos("GingerbreadMan").x);
		Play("enter chute prize_hint\nrun 0.01");
		// The GingerbreadMan's x right after the hint is kept as the frozen position that is
		// checked later.
		float x = Pos("GingerbreadMan").x;
		Assert.True(Shown("hatcat"));
		int paid = CatchAll("chute", 17, ("1f", 1000), ("2f", 1500), ("3f", 2000));
		Play("run 11.1");
		Assert.Equal(paid + 3000, ScoreManager.score);
		Assert.Equal(x, Pos("GingerbreadMan").x);
		Assert.False(Shown("scene1") || Shown("people1"));
		// The goal hides move, hands the camera from s13startcam to s13endcam, and stores stage 3.
		Play("enter chute goal\nrun 1.01");
		Assert.True(Shown("eb") && Shown("people2") && Shown("scene1"));
		Assert.False(Shown("move"));
		Assert.False(Obj("cammgr").GetComponent<s13startcam>().enabled);
		Assert.True(Obj("cammgr").GetComponent<s13endcam>().enabled);
		Assert.Equal(3, PlayerPrefs.GetInt("stageopen"));
		Assert.Equal(1, Lines("sound end"));
		Play("run 5");
		Assert.True(Shown("ub") && Shown("nb"));
		Play("run 7.1");
		Assert.Equal(new Vector3(19, 12.6f, -52.4f), Pos("MainCamera"));
		Near(new Vector3(21.7f, 300, 4), Turn("MainCamera"));
		// Two more seconds after the camera stops must print no exception.
		Play("run 2");
		Assert.DoesNotContain("Exception", Output);
	}

	[Fact]
	public void S13_intro_camera_and_the_ending_dancers()
	{
		Objects("people1 pp1 pp2 pp3 pp4 pp5");
		Play("object MainCamera\nobject cam s13startcam\nobject dance s13endmove\nrun 0.31");
		// At 0.31 s in, pp2 and pp3 have turned. 12.5 s later people1 is hidden and the camera is
		// at rest.
		Near(new Vector3(90, 0, 0), Turn("pp2"));
		Near(new Vector3(0, 310, 0), Turn("pp3"));
		Play("run 12.5");
		Assert.False(Shown("people1"));
		Assert.Equal(new Vector3(0, 6, -8), Pos("MainCamera"));
		Near(new Vector3(5, 0, 0), Turn("MainCamera"));
		Assert.NotEqual(0, Turn("pp4").y);
	}

	[Fact]
	public void The_all_clear_pays_once_per_full_count_even_when_catches_pass_it()
	{
		Panels(0);
		Play("object pts\nobject signstop MeshRenderer\nobject s10 -s10ending\nobject goal tag=goal\nobject chute AudioSource s10objchk\nset chute s10objchk.acs acs");
		Prizes("1f");
		Play("run 0.5");
		// Nineteen catches in one session yield a single 3000 bonus.
		int paid = CatchAll("chute", 19, ("1f", 1000));
		Play("run 12");
		Assert.Equal(paid + 3000, ScoreManager.score);
		// A fresh s10 scene is built the same way. paid restarts because this score check covers
		// only the new session.
		Play("scene s10");
		Panels(0);
		Play("object pts\nobject signstop MeshRenderer\nobject s10 -s10ending\nobject goal tag=goal\nobject chute AudioSource s10objchk\nset chute s10objchk.acs acs");
		Prizes("1f");
		Play("run 0.5");
		paid = CatchAll("chute", 18, ("1f", 1000));
		Play("run 12");
		// Thirty-five catches over two batches in the second session still bring one bonus. Lines
		// counts the acs lines from both sessions, hence 2.
		paid += CatchAll("chute", 17, ("1f", 1000));
		Play("run 12");
		Assert.Equal(2, Lines("sound acs"));
		Assert.Equal(paid + 3000, ScoreManager.score);
	}
}
