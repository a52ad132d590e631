/*
 * Plays out the shooting stages end to end: aim buttons moving the crosspoint, the s28 pistol
 * stage, hit sounds and soldier animations, the s25 stage, the rocket stages s29, s30 and s31, and
 * the s30 park. The helpers build each stage's shared objects before a test adds its own. The
 * checks follow the money: what a shot costs, what each target tag pays, the 3000 all-clear bonus,
 * and the fpsstageopen value that a cleared stage stores. Time is advanced in steps chosen to land
 * just before or just after each scripted event.
 */
using UnityEngine;
using Xunit;

public class ShootingTests : GameTest
{
	// Objects of that name, each with the given components.
	void With(string components, string names)
	{
		// RemoveEmptyEntries means doubled spaces in the name list create no nameless objects.
		foreach (string n in names.Split(' ', System.StringSplitOptions.RemoveEmptyEntries)) Play("object " + n + " " + components);
	}

	[Theory]
	[InlineData("aim1", "x", 25f, 100f)]
	[InlineData("aim2", "y", 25f, 70f)]
	[InlineData("s30right", "x", 25f, 40f)]
	[InlineData("s30left", "x", -25f, -40f)]
	[InlineData("s25joystickcon", "x", 6f, 15.25f)]
	[InlineData("s25rbcon", "y", 6f, 25f)]
	public void F1_aim_buttons_move_the_crosspoint_while_held_up_to_their_limit(string button, string axis, float speed, float limit)
	{
		// One second held and one second released must leave the crosspoint exactly one second's
		// speed along its axis, which shows that release stops it. The ten-second hold then pushes
		// it to its limit.
		Play("object crosspoint\nobject redbutton\nobject b2\nobject aim " + button + "\nrun 0.01\npress aim\nrun 1\nrelease aim\nrun 1");
		Vector3 p = Pos("crosspoint");
		Assert.Equal(speed, axis == "x" ? p.x : p.y, 1);
		Play("press aim\nrun 10");
		p = Pos("crosspoint");
		// Absolute values let the negative s30left limit share the check. The band accepts a
		// position at the limit or up to 0.3 past it.
		Assert.InRange(System.Math.Abs(axis == "x" ? p.x : p.y), System.Math.Abs(limit), System.Math.Abs(limit) + 0.3f);
	}

	void S28Stage(int score)
	{
		Play("prefs score " + score + "\nobject scoretext Text ScoreManager\nobject pt Text pointmgr\nobject nb Text\nobject ac Text");
		Objects("crosspoint smb eb ub b2 destination smbhead menu2 restart lobby pointshop");
		Obj("destination").transform.position = new Vector3(0, 0, 50);
		// The shot and acs fields get the names that later appear as "sound shot" and "sound acs"
		// lines, which Lines counts.
		Play("object bullet AudioSource s28bulletcol\nset bullet s28bulletcol.shot shot\nset bullet s28bulletcol.acs acs\nrun 0.1");
	}

	[Fact]
	public void F2_s28_each_shot_costs_500_hits_pay_and_15_open_the_next_stage()
	{
		S28Stage(5000);
		// The shot takes 500 from 5000 and hides b2 while the bullet flies.
		Play("click bullet s28bulletcol.pistolshot\nrun 1");
		Assert.Equal(4500, ScoreManager.score);
		Assert.False(Shown("b2"));
		Assert.Equal(1, Lines("sound shot"));
		// At 2.01 s the bullet has reached the destination placed at z 50. A further 0.1 s later
		// it is back on smbhead and b2 reappears.
		Play("run 1.01");
		Assert.Equal(new Vector3(0, 0, 50), Pos("bullet"));
		Play("run 0.1");
		Assert.Equal(Pos("smbhead"), Pos("bullet"));
		Assert.True(Shown("b2"));
		// Sixteen hits within a second pass 15 and still open the next stage.
		for (int i = 0; i < 16; i++) Play("object target" + i + " tag=case" + (i % 2 + 1) + "\nenter bullet target" + i);
		Play("run 2");
		Near(new Vector3(90, 0, 0), Turn("target0"));
		// i % 2 + 1 alternates case1 and case2, giving eight of each tag. The two tags pay 1000
		// and 500, so 4500 + 8000 + 4000 = 16500.
		Assert.Equal(4500 + 8 * 1000 + 8 * 500, ScoreManager.score);
		Assert.Equal(2, PlayerPrefs.GetInt("fpsstageopen"));
		Assert.True(Shown("eb") && Shown("nb") && Shown("ub"));
		// The 17th hit brings no acs sound. The 18th plays it once and adds the 3000 bonus: 4500 +
		// 9000 + 4500 + 3000 = 21000.
		Play("object target16 tag=case1\nenter bullet target16\nrun 10");
		Assert.Equal(0, Lines("sound acs"));
		Play("object target17 tag=case2\nenter bullet target17\nrun 10");
		Assert.Equal(1, Lines("sound acs"));
		Assert.Equal(4500 + 9 * 1000 + 9 * 500 + 3000, ScoreManager.score);
	}

	[Fact]
	public void No_shot_is_offered_below_500_and_fpsstageopen_is_never_lowered()
	{
		// fpsstageopen is set to 5 before the stage, which is above the 2 that a clear would
		// store.
		Play("prefs fpsstageopen 5");
		S28Stage(900);
		// 900 covers one 500 shot and leaves 400, too little for another, so b2 stays hidden.
		Play("click bullet s28bulletcol.pistolshot\nrun 2.5");
		Assert.Equal(400, ScoreManager.score);
		Assert.False(Shown("b2"));
		for (int i = 0; i < 15; i++) Play("object target" + i + " tag=case2\nenter bullet target" + i);
		Play("run 2");
		// Fifteen hits reach the opening count, but the stored 5 is kept rather than replaced by
		// 2.
		Assert.Equal(5, PlayerPrefs.GetInt("fpsstageopen"));
	}

	[Fact]
	public void F8_hit_sounds_by_tag_and_the_soldier_on_keys_1_to_6()
	{
		Play("object rocket AudioSource bulletcol\nobject amoman Animator\nobject soldier military");
		// Only case1 to case4 get a sound. t5's case5 is hit too but adds no line, so Output holds
		// exactly four.
		for (int i = 1; i <= 4; i++) Play("set rocket bulletcol.hit" + i + " hit" + i + "\nobject t" + i + " tag=case" + i);
		Play("object t5 tag=case5\nrun 0.01");
		Assert.Equal("Walk", Obj("amoman").GetComponent<Animator>().state);
		Play("enter t1 rocket\nenter t2 rocket\nenter t3 rocket\nenter t4 rocket\nenter t5 rocket");
		Assert.Equal("sound hit1\nsound hit2\nsound hit3\nsound hit4\n", Output);
		string[] states = { "Character_UZI_Idle", "UZI_Reload", "UZI_SingleShot", "UZI_FullAuto_Shoot", "Character_MiniGun", "Character_RPG_Shoot" };
		// Keys 1 to 6 select the states in array order, and each is checked right after its key.
		for (int k = 1; k <= 6; k++)
		{
			Play("key " + k);
			Assert.Equal(states[k - 1], Obj("amoman").GetComponent<Animator>().state);
		}
	}

	[Fact]
	public void F3_s25_fire_buttons_the_shot_hits_bring_the_enemy_at_13_and_the_goal_opens_stage_3()
	{
		// The score starts at 3000, and the crosspoint is placed at -16,0,0, away from cppoint, so
		// its later return can be seen.
		Play("prefs score 3000\nobject scoretext Text ScoreManager\nobject pt Text pointmgr\nobject nb Text\nobject ac Text\nobject crosspoint at=-16,0,0");
		Objects("eb ub MainCamera item2 steam tank2 t2turret pobanjang t2cap heli mrotor trotor enemy bullet2 enemygun b1 b2 menu2 restart lobby pointshop");
		Objects("bullet cppoint smbbody pistolgun destination tank1 turret1 smb");
		Obj("destination").transform.position = new Vector3(0, 0, 40);
		Obj("cppoint").transform.position = new Vector3(-16, 5, 0);
		TweenPath("path1", "0,0,10 0,0,30");
		Play("object buttons s25btncon\nobject gun -s25stickmove\nobject intro s25startmove\nobject range AudioSource BoxCollider s25objchk\nset range s25objchk.acs acs\nobject goal tag=goal");
		Play("run 0.6");
		Assert.True(Shown("b1"));
		Assert.False(Shown("b2") || Shown("enemy") || Shown("steam"));
		// The clicks hide both fire buttons, start the gun and spend 500, leaving 2500.
		Play("click buttons s25btncon.b1kill\nclick buttons s25btncon.b2kill\nclick gun s25stickmove.Start\nclick range s25objchk.scorespend");
		Assert.False(Shown("b1") || Shown("b2"));
		Assert.Equal(2500, ScoreManager.score);
		Play("run 2.05");
		Assert.Equal(new Vector3(0, 0, 40), Pos("bullet"));
		// Once the bullet has reached the destination at z 40, 0.9 s later the crosspoint sits on
		// cppoint at -16,5,0.
		Play("run 0.9");
		Assert.Equal(new Vector3(-16, 5, 0), Pos("crosspoint"));
		int paid = 0;
		// Fourteen hits within a second pass 13 and still bring the enemy.
		for (int i = 0; i < 14; i++)
		{
			Play("object target" + i + " tag=case" + (i % 4 + 1) + "\nenter range target" + i);
			// i % 4 + 1 cycles case1 to case4. Case1 pays 500 and the rest pay 1000, so i = 0, 4,
			// 8 and 12 give 2000 and the other ten give 10000: paid = 12000.
			paid += i % 4 == 0 ? 500 : 1000;
		}
		Play("run 1.5");
		Assert.True(Shown("enemy"));
		for (int i = 14; i < 16; i++) Play("object target" + i + " tag=case2\nenter range target" + i);
		Play("run 9");
		// Two more case2 hits add 2000 and the all-clear adds 3000: 2500 + 12000 + 2000 + 3000 =
		// 19500, with acs sounding once.
		Assert.Equal(2500 + paid + 2000 + 3000, ScoreManager.score);
		Assert.Equal(1, Lines("sound acs"));
		Assert.False(Shown("tank1"));
		// The goal is destroyed, stage 3 is stored, and the range collider is turned off so
		// nothing more registers.
		Play("enter range goal\nrun 3.01");
		Assert.Null(Obj("goal"));
		Assert.Equal(3, PlayerPrefs.GetInt("fpsstageopen"));
		Assert.True(Shown("eb"));
		Assert.False(Obj("range").GetComponent<BoxCollider>().enabled);
		Play("run 17");
		Assert.True(Shown("steam") && Shown("ub") && Shown("nb"));
		Play("run 30");
		Assert.False(Shown("tank2") || Shown("heli"));
		// tank2 is hidden at the end of its path1 tween, 0,0,30.
		Assert.Equal(new Vector3(0, 0, 30), Pos("tank2"));
	}

	const string RocketPanel = "crosspoint smb smbbody eb ub mf b2 destination smbhead menu2 restart lobby pointshop b1 rpgsmoke rpgp1 item2 aim1";

	// A rocket stage: the panels, the launcher, the camera paths and the rocket, "bulletshape", with its script.
	void RocketStage(string script, string objects)
	{
		// The score starts at 5000; bullet and beagle carry the Rigidbody and Animator that the
		// rocket scripts drive.
		Play("prefs score 5000\nobject scoretext Text ScoreManager\nobject pt Text pointmgr\nobject nb Text\nobject ac Text\nobject regame Text\nobject MainCamera\nobject bullet Rigidbody\nobject beagle Animator");
		Objects(RocketPanel + " " + objects);
		// path1 and path2 are the two camera paths, each given as space-separated points.
		TweenPath("path1", "0,10,0 0,9,-10");
		TweenPath("path2", "0,10,0 10,10,0");
		Obj("destination").transform.position = new Vector3(0, 0, 60);
		Play("object bulletshape AudioSource " + script + "\nset bulletshape " + script + ".shot shot\nset bulletshape " + script + ".acs acs\nset bulletshape " + script + ".explosion boom");
	}

	// Each target: tagged by its case, with the collider its script turns off once hit.
	void Targets(int count, string extra = "")
	{
		// extra is appended after BoxCollider so callers can give targets more components.
		for (int i = 1; i <= count; i++) Play("object t" + i + " tag=case" + i + " BoxCollider " + extra);
	}

	const string S29Objects = "smm smmhead t1fx t2fx t3fx t4fx t5fx t6fx t7fx t8fx t9fx t1fx2 t2fx2 t3fx2 t4fx2 t5fx2 t6fx2 t7fx2 t8fx2 t9fx2 mm1 mm2 mm3 mm4 mm5 mm6 mm7 mm8 bomb1 bomb2 bomb3 bomb6 bomb7 bomb8 dam1 dam2 dam3 dam4 dam5 dam6";

	[Fact]
	public void F4_s29_rockets_cost_500_eight_tanks_clear_the_field_and_the_helicopter_opens_stage_4()
	{
		RocketStage("s29rpgcol", S29Objects);
		Targets(8);
		Play("object t9 tag=case9 BoxCollider Rigidbody\nrun 0.1");
		Assert.False(Shown("t9") || Shown("b2") || Shown("mf") || Shown("dam3"));
		Play("click bulletshape s29rpgcol.b1kill\nclick bulletshape s29rpgcol.b2kill\nrun 3.2");
		// One rocket at 500 leaves 4500. After 3.2 s b1 is back and the bullet sits at
		// 0.65,18.6,-12.
		Assert.Equal(4500, ScoreManager.score);
		Assert.True(Shown("b1"));
		Assert.Equal(new Vector3(0.65f, 18.6f, -12), Pos("bullet"));
		// The last tank falls while a shell's damage overlay is up: the all-clear takes it away.
		Play("run 43");
		Assert.True(Shown("dam2"));
		// Eight tank hits pay 1000 each, giving 4500 + 8000 = 12500, and each hit target's
		// collider goes off.
		for (int i = 1; i <= 8; i++) Play("enter t" + i + " bulletshape");
		Play("run 2");
		Assert.False(Shown("dam2"));
		Assert.False(Obj("t1").GetComponent<BoxCollider>().enabled);
		Assert.Equal(12500, ScoreManager.score);
		// Eight seconds later the 3000 all-clear lands for 15500, the helicopter t9 shows, and t8
		// has been destroyed.
		Play("run 8");
		Assert.Equal(15500, ScoreManager.score);
		Assert.True(Shown("t9"));
		Assert.Null(Obj("t8"));
		Play("run 20");
		Assert.True(Shown("dam4") && Shown("dam5") && Shown("dam6") && Shown("dam3"));
		// Hitting the helicopter stores stage 4, turns on its gravity so it falls, and sets the
		// beagle running.
		Play("enter t9 bulletshape\nrun 4.1");
		Assert.Equal(4, PlayerPrefs.GetInt("fpsstageopen"));
		Assert.True(Obj("t9").GetComponent<Rigidbody>().useGravity);
		Assert.True(Shown("ub") && Shown("eb") && Shown("nb"));
		Assert.Equal("RunFast", Obj("beagle").GetComponent<Animator>().state);
		Assert.False(Shown("mf"));
	}

	[Fact]
	public void F4_s29_the_tanks_attack_and_the_clock_fails_the_mission_below_8()
	{
		RocketStage("s29rpgcol", S29Objects);
		Targets(8);
		// At 46.2 s the attack is under way: dam2 and t6fx2 are shown and bomb1 has moved to
		// -7,24,-70.
		Play("object t9 tag=case9 BoxCollider Rigidbody\nrun 46.2");
		Assert.True(Shown("dam2") && Shown("t6fx2"));
		Assert.Equal(new Vector3(-7, 24, -70), Pos("bomb1"));
		// With only one tank hit, the mission fails between 114.9 and 115.1 s. mf, ub and regame
		// then show, both fire buttons hide, and fpsstageopen reads 0 because nothing was stored.
		Play("enter t1 bulletshape\nrun 68.7");
		Assert.False(Shown("mf"));
		Play("run 0.2");
		Assert.True(Shown("mf") && Shown("ub") && Shown("regame"));
		Assert.False(Shown("b1") || Shown("b2"));
		Assert.Equal(0, PlayerPrefs.GetInt("fpsstageopen"));
	}

	const string S30Objects = "truck1 truck2 truck1w2 truck2w2 t13t t14t radar bomb1 bomb2 bomb3 bomb6 bomb7 bomb8 bomb11_1 bomb11_2 bomb11_3 bomb12_1 bomb12_2 bomb12_3 bomb13_1 bomb13_2 bomb13_3 bomb14_1 bomb14_2 bomb14_3 "
		+ "t1fx t2fx t3fx t4fx t5fx t6fx t7fx t8fx t9fx t10fx t11fx t12fx t13fx t14fx t15fx t16fx t1fx2 t2fx2 t3fx2 t4fx2 t5fx2 t6fx2 t7fx2 t8fx2 t9fx2 t15fx2 t16fx2 "
		+ "mm1 mm2 mm3 mm4 mm5 mm6 mm7 mm8 mm9 mm10 mm11 mm12 mm13 mm14 mm15 mm16";

	// The rocket stages' shared parts: damage effects, the guarded wall, the two helicopters.
	void RocketTargets(int count, string guard)
	{
		// Both the s30 and s31 stages build on this; guard names the script placed on the wall
		// collider mfcheck.
		With("ParticleSystem", "dam1 dam2 dam3 dam4 dam5 dam6");
		Play("object mfcheck BoxCollider " + guard + "\nobject t9 tag=case9 BoxCollider Rigidbody\nobject t10 tag=case10 BoxCollider Rigidbody");
		// t9 and t10 are skipped because they were already made above with a Rigidbody.
		for (int i = 1; i <= count; i++) if (i != 9 && i != 10) Play("object t" + i + " tag=case" + i + " BoxCollider");
	}

	[Fact]
	public void F5_s30_sixteen_hits_open_stage_5_and_the_trucks_leave()
	{
		RocketStage("s30rpgcol", S30Objects);
		RocketTargets(16, "mfchk");
		Play("run 0.1");
		Assert.True(Obj("dam5").GetComponent<ParticleSystem>() != null);
		Play("click bulletshape s30rpgcol.b1kill\nclick bulletshape s30rpgcol.b2kill\nrun 3.2");
		Assert.Equal(4500, ScoreManager.score);
		Assert.True(Shown("b1"));
		for (int i = 1; i <= 16; i++) Play("enter t" + i + " bulletshape");
		Play("run 2");
		// The sixteen hits together add 14000, the stage stores 5, and the wall guard's collider
		// is turned off.
		Assert.Equal(4500 + 14000, ScoreManager.score);
		Assert.Equal(5, PlayerPrefs.GetInt("fpsstageopen"));
		Assert.False(Obj("mfcheck").GetComponent<BoxCollider>().enabled);
		Play("run 6");
		// The 3000 all-clear arrives within the next 6 s.
		Assert.Equal(4500 + 14000 + 3000, ScoreManager.score);
		Assert.True(Shown("ub") && Shown("eb") && Shown("nb"));
		Play("run 24");
		// truck2 ends at path2's last point, 10,10,0.
		Assert.Equal(new Vector3(10, 10, 0), Pos("truck2"));
		Assert.Equal(new Vector3(0, 22, 1), Pos("MainCamera"));
		Assert.False(Shown("mf"));
	}

	[Fact]
	public void F5_s30_any_contact_with_the_guarded_wall_fails_the_mission()
	{
		RocketStage("s30rpgcol", S30Objects);
		RocketTargets(16, "mfchk");
		// The stray object has no tag, yet entering mfcheck fails the mission at once, with no run
		// in between.
		Play("object stray\nrun 0.1\nenter mfcheck stray");
		Assert.True(Shown("mf") && Shown("ub") && Shown("regame"));
		Assert.False(Shown("b1") || Shown("b2"));
	}

	const string S31Objects = S30Objects + " lbman t17fx t18fx t19fx t20fx t21fx t22fx t23fx t24fx l1 l2 l3 l4 jet";

	[Fact]
	public void F6_s31_twenty_four_hits_open_stage_6_and_the_flare_burns_down()
	{
		RocketStage("s31col", S31Objects);
		RocketTargets(24, "mfchk2");
		Play("object lightbomb Light\nobject lbp ParticleSystem\nrun 0.1");
		Assert.False(Shown("lightbomb"));
		int paid = 0;
		for (int i = 1; i <= 24; i++)
		{
			Play("enter t" + i + " bulletshape");
			// Targets 1–8 and 11–14 pay 1000, targets 15–24 pay 500, and the helicopters 9 and 10
			// pay nothing: 12000 + 5000 = 17000.
			paid += i <= 8 || (i >= 11 && i <= 14) ? 1000 : i >= 15 ? 500 : 0;
		}
		// A later rocket meets the falling helicopter: it does not count again.
		Play("enter t9 bulletshape");
		Play("run 2");
		Assert.Equal(6, PlayerPrefs.GetInt("fpsstageopen"));
		Play("run 10");
		// 5000 + 17000 + 3000 = 25000.
		Assert.Equal(5000 + paid + 3000, ScoreManager.score);
		Assert.True(Shown("ub") && Shown("eb") && Shown("nb"));
		Assert.False(Shown("mf"));
	}

	[Fact]
	public void F6_s31_the_guard_fails_the_mission_and_the_flare_lights_up()
	{
		RocketStage("s31col", S31Objects);
		RocketTargets(24, "mfchk2");
		Play("object lightbomb Light\nobject lbp ParticleSystem\nobject stray\nrun 7");
		Assert.True(Shown("lightbomb"));
		// By 7 s the flare is shown at intensity 10.
		Assert.Equal(10, Obj("lightbomb").GetComponent<Light>().intensity, 1);
		Play("enter mfcheck stray");
		Assert.True(Shown("mf") && Shown("ub") && Shown("regame"));
		Assert.False(Shown("b1") || Shown("b2"));
	}

	[Fact]
	public void F7_s30_park_each_target_shot_raises_its_marker_and_eight_end_the_game()
	{
		Play("prefs score 500\nobject scoretext Text ScoreManager\nobject pt Text pointmgr\nobject nb Text\nobject ac Text\nobject MainCamera\nobject bullet");
		Objects("crosspoint smb smbbody eb ub b2 destination smbhead menu2 restart lobby pointshop b1 ffx target09 cleft captain ehead");
		for (int i = 1; i <= 8; i++) Play("object target0" + i + " tag=case" + i + " BoxCollider\nobject ss0" + i + " at=0,-10,0");
		Obj("destination").transform.position = new Vector3(0, 0, 30);
		// b2kill spends the 500, leaving 0 and hiding b2, and the targets have already moved off x
		// 0.
		Play("object bulletshape AudioSource s30playpark\nset bulletshape s30playpark.acs acs\nrun 0.1\nclick bulletshape s30playpark.b2kill\nrun 0.5");
		Assert.Equal(0, ScoreManager.score);
		Assert.False(Shown("b2"));
		Assert.NotEqual(0, Pos("target01").x);
		// The last 500 paid for a hit: its pay lands after the bullet is back, and the button too.
		Play("enter target01 bulletshape\nrun 2.7");
		Assert.True(Shown("b2"));
		// Once all eight targets are hit, ffx shows at once.
		for (int i = 2; i <= 8; i++) Play("enter target0" + i + " bulletshape");
		Assert.True(Shown("ffx"));
		Play("run 10");
		Assert.Null(Obj("target01"));
		// ss05 has risen from y -10 to the origin. The score is eight hits at 1000 plus the 3000
		// all-clear.
		Assert.Equal(new Vector3(0, 0, 0), Pos("ss05"));
		Assert.Equal(8000 + 3000, ScoreManager.score);
		Assert.True(Shown("ub") && Shown("eb") && Shown("nb"));
		Play("run 10");
		// After ten more seconds the camera's x and z are exact, but y is only bounded between
		// 86.5 and 87.
		Assert.Equal(32, Pos("MainCamera").x, 3);
		Assert.Equal(350, Pos("MainCamera").z, 3);
		Assert.InRange(Pos("MainCamera").y, 86.5f, 87);
	}
}
