using UnityEngine;
using Xunit;

public class CraneTests : GameTest
{
	[Fact]
	public void C5_tries_are_bought_with_score_and_refused_when_short()
	{
		Play("prefs score 16500\nobject scoretext Text ScoreManager\nobject lt Text lefttimes\nobject shopbtn chun\nrun 0.1");
		Play("click shopbtn chun.chunplus\nclick shopbtn chun.ochunplus\nclick shopbtn chun.mannplus\nrun 0.02");
		Assert.Equal(40, lefttimes.LT);
		Assert.Equal(500, ScoreManager.score);
		Play("click shopbtn chun.chunplus\nclick shopbtn chun.ltspend\nrun 0.02");
		Assert.Equal(39, lefttimes.LT);
		Assert.Equal(500, ScoreManager.score);
		Assert.Equal("39", Text("lt"));
	}
}
