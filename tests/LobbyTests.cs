using UnityEngine;
using Xunit;

public class LobbyTests : GameTest
{
	[Fact]
	public void L1_score_is_loaded_shown_and_saved()
	{
		Play("prefs score 1234\nobject scoretext Text ScoreManager\nrun 0.1");
		Assert.Equal(" 1234", Text("scoretext"));
		ScoreManager.score += 100;
		Play("run 0.02");
		Assert.Equal(" 1334", Text("scoretext"));
		Assert.Equal(1334, PlayerPrefs.GetInt("score"));
	}
}
