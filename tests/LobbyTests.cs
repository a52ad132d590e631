/*
 * Covers the lobby and the managers that stages share: the saved score, the first-run gift, stage
 * locks, menus, scene changes with ads, the coin drip, purchases, language labels, the
 * leaderboard, sound buttons and test buttons. Ads, billing, game services and sounds show up only
 * as lines the engine writes, so the tests count or match those lines in Output. Restart keeps
 * statics and reads PlayerPrefs back. L2 relies on this to check that the gift and the ad start
 * happen only on the first run. L10 changes LANG and always restores it.
 */
using System;
using UnityEngine;
using Xunit;

public class LobbyTests : GameTest
{
	[Fact]
	public void L1_score_is_loaded_shown_and_saved()
	{
		// The label shows the score with a leading space. A change to the static reaches the label
		// and the score pref one frame later.
		Play("prefs score 1234\nobject scoretext Text ScoreManager\nrun 0.1");
		Assert.Equal(" 1234", Text("scoretext"));
		ScoreManager.score += 100;
		Play("run 0.02");
		Assert.Equal(" 1334", Text("scoretext"));
		Assert.Equal(1334, PlayerPrefs.GetInt("score"));
	}

	[Fact]
	public void L2_first_run_gift_is_given_once_and_ads_start_only_while_not_removed()
	{
		// With no stm pref, adding lobbymanager gives 30000 and sets stm to 1. One "ad Init" line
		// is written.
		Play("object scoretext Text ScoreManager\nobject lobbymgr -lobbymanager");
		Assert.Equal(30000, ScoreManager.score);
		Assert.Equal(1, PlayerPrefs.GetInt("stm"));
		Assert.Equal(1, Lines("ad Init"));
		ScoreManager.score = 700;
		// The run saves score 700 before adoff is set and the game restarts.
		Play("run 0.02\nprefs adoff 1");
		Restart();
		Play("object scoretext Text ScoreManager\nobject lobbymgr -fpslobbymanager\nobject lobbymgr2 -lobbymanager\nrun 0.02");
		Assert.Equal(700, ScoreManager.score);
		// The score read back is 700, so there is no second gift, and the Init count stays at 1
		// with adoff set.
		Assert.Equal(1, Lines("ad Init"));
	}

	void Lobby(int stageopen)
	{
		// stageopen goes into the prefs before the managers are added. z1 to z13 are the locks to
		// hide.
		Play("prefs stageopen " + stageopen + "\nobject gamemgr gamemanager\nobject lobbymgr lobbymanager");
		Objects("z1 z2 z3 z4 z5 z6 z7 z8 z9 z10 z11 z12 z13 exit menu2 pointshop shop");
		Play("run 0.1");
	}

	/// <summary>
	/// A stageopen of N hides z1 to zN. Any N from 13 up hides all thirteen, as the row with 20
	/// shows.
	/// </summary>
	[Theory]
	[InlineData(0, 0)]
	[InlineData(12, 12)]
	[InlineData(13, 13)]
	[InlineData(20, 13)]
	public void L3_stage_locks_hide_z1_to_zN_and_all_from_13(int stageopen, int hidden)
	{
		Lobby(stageopen);
		for (int z = 1; z <= 13; z++) Assert.Equal(z > hidden, Shown("z" + z));
		// The lobby's menus start closed.
		Assert.False(Shown("exit") || Shown("menu2") || Shown("pointshop"));
	}

	[Fact]
	public void L4_fps_lobby_hides_its_locks_and_blinks_pl()
	{
		// fpsstageopen 4 hides z2 to z4 and leaves z5 and z6. pl starts hidden, shows 0.1 seconds
		// later and hides again after another 0.1.
		Play("prefs fpsstageopen 4\nobject gamemgr gamemanager\nobject lobbymgr fpslobbymanager");
		Objects("z2 z3 z4 z5 z6 pl exit menu2 pointshop shop");
		Play("run 0.05");
		Assert.False(Shown("z2") || Shown("z3") || Shown("z4") || Shown("pl"));
		Assert.True(Shown("z5") && Shown("z6"));
		Play("run 0.1");
		Assert.True(Shown("pl"));
		Play("run 0.1");
		Assert.False(Shown("pl"));
	}

	[Fact]
	public void L5_lobby_menu_opens_and_escape_closes_it_with_the_shop()
	{
		Lobby(0);
		// menuon opens menu2, exit and pointshop. The game manager's pointshop click opens shop.
		Play("click lobbymgr lobbymanager.menuon\nclick gamemgr gamemanager.pointshop");
		Assert.True(Shown("menu2") && Shown("exit") && Shown("pointshop") && Shown("shop"));
		Play("click lobbymgr lobbymanager.menuoff");
		Assert.False(Shown("menu2") || Shown("exit") || Shown("pointshop"));
		// Escape closes the menu and shop together.
		Play("click lobbymgr lobbymanager.menuon\nkey Escape");
		Assert.False(Shown("menu2") || Shown("exit") || Shown("pointshop") || Shown("shop"));
	}

	[Fact]
	public void L6_stage_buttons_load_their_scenes_with_an_interstitial_until_ads_are_removed()
	{
		Lobby(0);
		// Opening the lobby loads one interstitial.
		Assert.Equal(1, Lines("ad LoadInterstitialAd"));
		// s10go loads s10 and shows that interstitial once. The lobby's objects are gone after the
		// load.
		Play("click gamemgr gamemanager.s10go\nrun 0.01");
		Assert.Equal("s10", Engine.Scene);
		Assert.Equal(1, Lines("ad ShowInterstitialAd"));
		Assert.Null(Obj("lobbymgr"));
		// With adoff set, a second stage load writes no further Show or Load ad lines.
		Play("prefs adoff 1\nobject shop\nobject gamemgr gamemanager\nrun 0.01\nclick gamemgr gamemanager.s999go\nrun 0.01");
		Assert.Equal("s999", Engine.Scene);
		Assert.Equal(1, Lines("ad ShowInterstitialAd"));
		Assert.Equal(1, Lines("ad LoadInterstitialAd"));
	}

	[Fact]
	public void L6_movie_stages_show_a_banner_that_the_way_back_to_the_lobby_removes()
	{
		Lobby(0);
		// s51go sets gamemanager.mpeg to 1. The stage's objects are then added by hand for the
		// gamemanager that creates the banner.
		Play("click gamemgr gamemanager.s51go\nrun 0.01");
		Assert.Equal(1, gamemanager.mpeg);
		Objects("menu2 restart lobby pointshop chun ochun mann scoretext2 shop");
		Play("object gamemgr gamemanager\nrun 0.01");
		// The expected banner line uses the component's own bannerId field.
		Assert.Equal(1, Lines("ad CreateAdBanner LowerCenter SMART_BANNER: banner " + Obj("gamemgr").GetComponent<gamemanager>().bannerId));
		// After slobby the scene is still s51 at 0.5 seconds. By 0.6 seconds it is s0lobby, mpeg
		// is 0 and the banner has been destroyed.
		Play("click gamemgr gamemanager.slobby\nrun 0.5");
		Assert.Equal("s51", Engine.Scene);
		Play("run 0.1");
		Assert.Equal("s0lobby", Engine.Scene);
		Assert.Equal(0, gamemanager.mpeg);
		Assert.Contains("ad DestroyBanner", Output);
	}

	[Fact]
	public void L6_exitgame_quits()
	{
		Lobby(0);
		Play("click gamemgr gamemanager.exitgame");
		// exitgame only raises the engine's quit flag and writes a quit line.
		Assert.True(Engine.QuitRequested);
	}

	[Fact]
	public void L7_coins_drip_10_a_second_below_2000_stop_there_and_resume_below_it()
	{
		// stm 1 skips the first-run gift, so only the drip changes the score.
		Play("prefs score 1975\nprefs stm 1\nobject scoretext Text ScoreManager");
		Objects("shop menu2 restart lobby pointshop chun ochun mann scoretext2");
		Play("object gamemgr gamemanager\nrun 1.005");
		// The score is 1975 + 10 after just over a second.
		Assert.Equal(1985, ScoreManager.score);
		Play("run 2");
		// Two more seconds give 2005: the drip that started at 1995 still ran and went past 2000.
		Assert.Equal(2005, ScoreManager.score);
		Play("run 3");
		// The score stays at 2005. Set back to 100, three seconds add 30.
		Assert.Equal(2005, ScoreManager.score);
		ScoreManager.score = 100;
		Play("run 3");
		Assert.Equal(130, ScoreManager.score);
	}

	[Fact]
	public void L8_point_shop_bounces_in_and_escape_in_a_stage_hides_the_menus()
	{
		Objects("menu2 restart lobby pointshop chun ochun mann scoretext2 shop");
		Play("object gamemgr gamemanager\nrun 0.01\nclick gamemgr gamemanager.pointshop\nrun 0.02");
		Assert.True(Shown("shop"));
		// Just after opening, shop sits above y 900. Within a second it lands at 0,0,0.
		Assert.True(Pos("shop").y > 900);
		Play("run 1");
		Assert.Equal(new Vector3(0, 0, 0), Pos("shop"));
		Play("click gamemgr gamemanager.pointshopoff");
		Assert.False(Shown("shop"));
		Play("click gamemgr gamemanager.pointshop\nkey Escape");
		// In a stage, Escape hides every menu object, shop included.
		foreach (string o in "menu2 restart lobby pointshop chun ochun mann scoretext2 shop".Split(' ')) Assert.False(Shown(o));
	}

	[Fact]
	public void L9_unpaid_purchases_change_nothing_and_paid_ones_add_score_and_remove_ads()
	{
		Play("prefs score 100\nobject scoretext Text ScoreManager\nobject shopmgr purchase\nrun 0.02");
		// None of the six buys is paid, so the score and adoff stay unchanged and the billing line
		// for 10000b reads unpaid.
		foreach (string buy in new[] { "chunA", "chunB", "ochunA", "ochunB", "mannA", "mannB" }) Play("click shopmgr purchase." + buy);
		Assert.Equal(100, ScoreManager.score);
		Assert.Equal(0, PlayerPrefs.GetInt("adoff"));
		Assert.Contains("billing Purchase 10000b: unpaid", Output);
		// Finishing 1000b as paid adds 50000 and leaves ads on. Then 1000a adds 30000 and sets
		// adoff to 1, for 80100.
		UM_InAppPurchaseManager.Client.Finish("1000b", true);
		Assert.Equal(50100, ScoreManager.score);
		Assert.Equal(0, PlayerPrefs.GetInt("adoff"));
		UM_InAppPurchaseManager.Client.Finish("1000a", true);
		Assert.Equal(80100, ScoreManager.score);
		Assert.Equal(1, PlayerPrefs.GetInt("adoff"));
	}

	void Labels(string lang)
	{
		// Application.systemLanguage reads LANG. The finally restores it, so later tests see the
		// machine's own setting.
		string was = Environment.GetEnvironmentVariable("LANG");
		Environment.SetEnvironmentVariable("LANG", lang);
		try
		{
			Play("object scoretext Text ScoreManager\nobject lobbymgr lobbymanager\nobject langmgr languagecon");
			// These are plain Text objects that languagecon fills. The English test expects them
			// still empty afterwards.
			foreach (string t in "z1 exit menu2 pointshop restart lobby ta tb tc td te tf tg ta2 tb2 tc2 td2 te2 tf2".Split(' ')) Play("object " + t + " Text");
			Play("run 0.01\nclick lobbymgr lobbymanager.menuon");
			Play("click langmgr languagecon.shop\nclick langmgr languagecon.menu\nclick langmgr languagecon.lobbymenu\nclick langmgr languagecon.s0menu");
		}
		finally { Environment.SetEnvironmentVariable("LANG", was); }
	}

	[Fact]
	public void L10_korean_machine_gets_korean_labels()
	{
		Labels("ko_KR.UTF-8");
		// A LANG starting with ko selects Korean, and the choice is stored as korean.
		Assert.Equal("korean", PlayerPrefs.GetString("systemlanguage"));
		Assert.Equal("1000원", Text("ta"));
		Assert.Equal("70만코인\n\n", Text("tf2"));
		Assert.Equal("재시작", Text("restart"));
		Assert.Equal("나가기", Text("exit"));
		Assert.Equal("상  점", Text("pointshop"));
	}

	[Fact]
	public void L10_english_machine_keeps_its_labels()
	{
		Labels("en_US.UTF-8");
		Assert.Equal("english", PlayerPrefs.GetString("systemlanguage"));
		// On an English machine the labels keep their empty starting text.
		Assert.Equal("", Text("ta"));
		Assert.Equal("", Text("restart"));
	}

	[Fact]
	public void L11_rank_asks_for_the_leaderboard()
	{
		Play("object ranking rank\nrun 0.01");
		// The leaderboard is asked for once, at start.
		Assert.Equal(1, Lines("game services ShowLeaderBoardUI KING OF DOLLS"));
	}

	[Fact]
	public void L12_sound_buttons_play_their_clips_and_push3_follows_the_claw()
	{
		// move's x decides which clip pushsound3 plays: push at 5.6 and push2 at 5.4, as the
		// expected output shows.
		Play("object move at=5.6,0,0\nobject sounds AudioSource soundmanager bgmmanager");
		foreach (string f in "right up push push2".Split(' ')) Play("set sounds soundmanager." + f + " " + f + "clip");
		Play("set sounds bgmmanager.sucess sucessclip\nset sounds bgmmanager.dmb dmbclip\nrun 0.01");
		foreach (string m in "soundmanager.rightsound soundmanager.upsound soundmanager.pushsound soundmanager.pushsound2 soundmanager.pushsound3 bgmmanager.sucesssound bgmmanager.dmbsound".Split(' '))
			Play("click sounds " + m);
		Obj("move").transform.position = new Vector3(5.4f, 0, 0);
		Play("click sounds soundmanager.pushsound3");
		// dmbsound writes a stop before its own clip.
		Assert.Equal("sound rightclip\nsound upclip\nsound pushclip\nsound push2clip\nsound pushclip\nsound sucessclip\nsound stop\nsound dmbclip\nsound push2clip\n", Output);
	}

	[Fact]
	public void L13_test_buttons_add_score_and_set_the_stage_lock()
	{
		// temperary adds 10000 to a score of 0.
		Play("prefs stageopen 5\nobject scoretext Text ScoreManager\nobject testbtn tempfortest\nrun 0.01\nclick testbtn tempfortest.temperary");
		Assert.Equal(10000, ScoreManager.score);
		Play("click testbtn tempfortest.plus");
		// plus sets stageopen to 12 from 5, and minus then sets it to 0.
		Assert.Equal(12, PlayerPrefs.GetInt("stageopen"));
		Play("click testbtn tempfortest.minus");
		Assert.Equal(0, PlayerPrefs.GetInt("stageopen"));
	}
}
