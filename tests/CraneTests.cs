/*
 * Checks the crane controls, the coin and menu buttons, the try shops and the prize counters. Each
 * test creates only the named objects its scripts look up, then presses, clicks and runs time
 * through player commands. Movement depends on frame time, so positions are compared to a few
 * decimals. Each limit in a test name is asserted as a narrow range just past that limit. The
 * theories run one scenario against each of the three button scripts, and stop early where a
 * script's path differs.
 */
using UnityEngine;
using Xunit;

public class CraneTests : GameTest
{
	[Fact]
	public void C1_right_button_moves_the_claw_while_held_up_to_x_3_5()
	{
		// From home at x -3.6, two seconds of holding bring the claw to -0.6, a pace of 1.5 a
		// second.
		Play("object move at=-3.6,3.6,-2.33\nobject joystickballaxis\nobject rightbtn joystickcon\nrun 0.01\npress rightbtn\nrun 2\nrelease rightbtn\nrun 1");
		Assert.Equal(-0.6f, Pos("move").x, 2);
		Near(new Vector3(0, 185, 0), Turn("joystickballaxis"));
		Play("press rightbtn\nrun 5");
		// Five more seconds would carry it far past 3.5, but it stops between 3.5 and 3.52.
		Assert.InRange(Pos("move").x, 3.5f, 3.52f);
	}

	[Fact]
	public void C2_up_button_raises_move2_below_7_7_and_places_the_red_button()
	{
		// Half a second of holding lifts move2 from 6.5 to 7.25. The red button ends at
		// 1.74,3.174,-3.45.
		Play("object move2 at=-3.5,6.5,-2.06\nobject redbutton\nobject b2\nobject upbtn rbcon\nrun 0.01\npress upbtn\nrun 0.5\nrelease upbtn\nrun 1");
		Assert.Equal(7.25f, Pos("move2").y, 2);
		Assert.Equal(new Vector3(1.74f, 3.174f, -3.45f), Pos("redbutton"));
		Play("press upbtn\nrun 2");
		// Two more seconds would reach 10.25, but move2 stops between 7.7 and 7.72.
		Assert.InRange(Pos("move2").y, 7.7f, 7.72f);
	}

	[Fact]
	public void C3_drop_dips_the_claw_and_returns_it_home()
	{
		// stickmove is added with a leading minus and started by clicking its Start. By 2.2
		// seconds the claw has dipped from z -2.1 to -1.1.
		Play("object move at=1,3.6,-2.33\nobject move2 at=1,7,-2.06\nobject claw at=0,0,-2.1 -stickmove\nrun 0.01\nclick claw stickmove.Start\nrun 2.2");
		Assert.Equal(-1.1f, Pos("claw").z, 3);
		Play("run 2.5");
		Assert.Equal(-2.1f, Pos("claw").z, 3);
		// At 4.7 seconds the claw is back at z -2.1 and move is still where the drop began. By 6.3
		// seconds move and move2 are home at x -3.6 and -3.5.
		Assert.Equal(new Vector3(1, 3.6f, -2.33f), Pos("move"));
		Play("run 1.6");
		Assert.Equal(new Vector3(-3.6f, 3.6f, -2.33f), Pos("move"));
		Assert.Equal(new Vector3(-3.5f, 3.6f, -2.06f), Pos("move2"));
	}

	/// <summary>
	/// These are bare objects that the button scripts show and hide. C4 and C6 share them.
	/// </summary>
	const string Panel = "b1 b2 joystickballaxis redbutton chun ochun mann scoretext2 menu2 restart lobby pointshop";

	[Theory]
	[InlineData("btncon", "move")]
	[InlineData("s0btncon", "move")]
	[InlineData("fpsbtncon", "crosspoint")]
	public void C4_coin_button_shows_at_home_with_tries_and_swaps_for_b2(string script, string marker)
	{
		// b1 shows only with the marker at its script's home. That is the claw's home for btncon
		// and s0btncon, and x -15.3 for crosspoint.
		string home = marker == "move" ? "-3.6,3.6,-2.33" : "-15.3,0,0";
		Play("object lt Text lefttimes\nobject " + marker + " at=" + home);
		Objects(Panel);
		Play("object buttons " + script + "\nrun 1");
		Assert.False(Shown("b1"));
		// b1 stays hidden until lefttimes.LT is given a try, and then shows within half a second.
		lefttimes.LT = 1;
		Play("run 0.5");
		Assert.True(Shown("b1"));
		Play("click buttons " + script + ".b1kill");
		Assert.False(Shown("b1"));
		Assert.True(Shown("b2"));
		Play("click buttons " + script + ".b2kill");
		Assert.False(Shown("b2"));
		// Only the two claw scripts place the red button. s0btncon's check ends before b1off.
		if (script != "fpsbtncon") Assert.Equal(new Vector3(1.74f, 3.193f, -3.457f), Pos("redbutton"));
		if (script == "s0btncon") return;
		Play("click buttons " + script + ".b1off\nrun 1");
		Assert.False(Shown("b1"));
	}

	[Fact]
	public void C4_coin_button_stays_hidden_away_from_home_or_without_tries()
	{
		// x -3.5 is 0.1 from home, so b1 stays hidden even with 2 tries. At x -3.58, 0.02 from
		// home, having 0 tries keeps it hidden.
		Play("object lt Text lefttimes\nobject move at=-3.5,3.6,-2.33");
		Objects(Panel);
		Play("object buttons btncon\nrun 0.01");
		lefttimes.LT = 2;
		Play("run 1");
		Assert.False(Shown("b1"));
		lefttimes.LT = 0;
		Obj("move").transform.position = new Vector3(-3.58f, 3.6f, -2.33f);
		Play("run 1");
		Assert.False(Shown("b1"));
	}

	[Fact]
	public void C5_tries_are_bought_with_score_and_refused_when_short()
	{
		// 16500 pays for all three packs: 40 tries for 16000, leaving 500.
		Play("prefs score 16500\nobject scoretext Text ScoreManager\nobject lt Text lefttimes\nobject shopbtn chun\nrun 0.1");
		Play("click shopbtn chun.chunplus\nclick shopbtn chun.ochunplus\nclick shopbtn chun.mannplus\nrun 0.02");
		Assert.Equal(40, lefttimes.LT);
		Assert.Equal(500, ScoreManager.score);
		// With only 500 left, chunplus changes neither LT nor the score. ltspend then takes one
		// try, and the label shows 39.
		Play("click shopbtn chun.chunplus\nclick shopbtn chun.ltspend\nrun 0.02");
		Assert.Equal(39, lefttimes.LT);
		Assert.Equal(500, ScoreManager.score);
		Assert.Equal("39", Text("lt"));
	}

	[Fact]
	public void C5_stage_0_tries_are_bought_from_the_store()
	{
		// Stage 0 pays from s0scoremgr.store, so ScoreManager.score stays at 16000. Of the six
		// clicks, only the two mannplus and the first two ochunplus add tries, 76 in all.
		Play("prefs score 16000\nobject scoretext Text ScoreManager\nobject store Text s0scoremgr\nobject lt Text lefttimes\nobject shopbtn s0chun\nrun 0.01");
		Play("click shopbtn s0chun.mannplus\nclick shopbtn s0chun.mannplus\nclick shopbtn s0chun.ochunplus\nclick shopbtn s0chun.ochunplus\nclick shopbtn s0chun.ochunplus\nclick shopbtn s0chun.chunplus");
		Assert.Equal(26 + 26 + 12 + 12, lefttimes.LT);
		Assert.Equal(16000, ScoreManager.score);
		Play("click shopbtn s0chun.chunplus\nclick shopbtn s0chun.ltspend\nrun 0.01");
		// The store is left at 0. ltspend brings the 76 tries to 75.
		Assert.Equal(0, s0scoremgr.store);
		Assert.Equal(" 0", Text("store"));
		Assert.Equal(75, lefttimes.LT);
	}

	[Theory]
	[InlineData("btncon")]
	[InlineData("s0btncon")]
	[InlineData("fpsbtncon")]
	public void C6_score_panel_and_pause_menu_open_and_close(string script)
	{
		Play("object move\nobject crosspoint");
		Objects(Panel);
		Play("object buttons " + script + "\nrun 0.01");
		// Each script opens the score panel and the pause menu. The same seven objects show after
		// the two "on" clicks and hide after the two "off" clicks.
		Play("click buttons " + script + ".scoremenu\nclick buttons " + script + ".menuon");
		foreach (string o in "chun ochun mann scoretext2 menu2 restart lobby".Split(' ')) Assert.True(Shown(o));
		Play("click buttons " + script + ".scoremenuoff\nclick buttons " + script + ".menuoff");
		foreach (string o in "chun ochun mann scoretext2 menu2 restart lobby".Split(' ')) Assert.False(Shown(o));
	}

	[Fact]
	public void C7_prize_counts_and_the_stage_0_store()
	{
		// PT is loaded from the pref as 7. Changes to the three statics reach the labels, and PT's
		// pref, on the next frame.
		Play("prefs PT 7\nobject pt Text pointmgr\nobject zt Text s0pointmgr\nobject store Text s0scoremgr\nrun 0.01");
		pointmgr.PT++;
		s0pointmgr.ZT += 2;
		s0scoremgr.store -= 500;
		Play("run 0.01");
		Assert.Equal("8", Text("pt"));
		Assert.Equal(8, PlayerPrefs.GetInt("PT"));
		Assert.Equal("2", Text("zt"));
		// The store label, like the score label, starts with a space. It shows 30000 less the 500
		// taken.
		Assert.Equal(" 29500", Text("store"));
		// After s0 loads, the labels show ZT at 0 and the store at 30000 again.
		Play("scene s0\nobject zt Text s0pointmgr\nobject store Text s0scoremgr\nrun 0.01");
		Assert.Equal("0", Text("zt"));
		Assert.Equal(" 30000", Text("store"));
	}
}
