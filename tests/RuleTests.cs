// The rules the jobs rest on: completion, unlocking, the patrol route, starting a level after game
// over, and clicks on a scaled screen.
using UnityEngine;
using Xunit;

public class RuleTests : GameTest
{
	[Fact]
	public void CompletionWaitsSixSecondsOfGameTimeAtTheTargetScoreOnly()
	{
		Play(1);
		var score = Find<score>("Score");
		// A score of 100 is below level 1's target of 200, so seven seconds here must not complete
		// the level.
		score.GameScore = 100;
		Do("wait 7");
		Assert.False(Shows("nextBGR"));
		score.GameScore = 200;
		// Only game time at the target counts: 3 + 2.8 = 5.8 seconds, with the 10 paused seconds
		// excluded, so the level is still incomplete.
		Do("wait 3", "click pauseBGR", "wait 10", "click resumeBGR", "wait 2.8");
		Assert.False(Shows("nextBGR"));
		// This brings the total to 6.0 seconds.
		Do("wait 0.2");
		Assert.True(Shows("nextBGR"));
		// The completion screen freezes game time.
		Assert.Equal(0, Time.timeScale);
	}

	[Theory]
	[InlineData(1, 200, "l2", 1, "level2")]
	[InlineData(2, 400, "l3", 2, "level3")]
	[InlineData(3, 600, "l4", 3, "level4")]
	[InlineData(4, 800, "l5", 0, "cominglevel")]
	public void CompletionUnlocksTheNextLevelAndNextLoadsItRunning(int level, int target, string key, int value, string next)
	{
		Play(level);
		Find<score>("Score").GameScore = target;
		// This is just over the six seconds that completion needs.
		Do("wait 6.1");
		Assert.Equal(value, PlayerPrefs.GetInt(key));
		// The returned log must open with the bracketed name of the scene that Next loads.
		Assert.StartsWith("[" + next + "]", Do("click nextBGR", "wait 1"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void WolfPatrolsPointOneTwoThreeAndAround()
	{
		Play(1);
		var wolf = Find<wolfAI>("wolf(Clone)");
		Assert.Equal(1, wolf.movetowards);
		// Standing on each point should send the wolf to the following one, and the last point
		// wraps to point 1.
		foreach (var (point, next) in new[] { ("point1", 2), ("point2", 3), ("point3", 1) })
		{
			wolf.transform.position = GameObject.Find(point).transform.position;
			Do("wait 0.1");
			Assert.Equal(next, wolf.movetowards);
		}
	}

	[Fact]
	public void LevelStartedAfterGameOverIsNotOverAndItsTimeRuns()
	{
		Play(1);
		Find<HealthManager>("player").health = 0;
		// The first wait lets the zero health end the game before the menus are clicked.
		Do("wait 0.1", "click menubgr", "click playbgr", "click level1bgr", "wait 1");
		Assert.False(end.isover);
		Assert.Equal("Time: 99", Text("timebgr"));
	}

	[Fact]
	public void ClickOnAScaledScreenLandsOnTheScaledButton()
	{
		Screen.width = 1920;
		Screen.height = 1200;
		Do("wait 0.1");
		var play = Find<menu>("menu").play;
		var drawn = Host.drawn.Find(d => d.style == "playbgr").rect;
		// At this size the drawn play button is the menu's rect scaled by 1.5 on both axes.
		Assert.Equal(new Rect(play.x * 1.5f, play.y * 1.5f, play.width * 1.5f, play.height * 1.5f), drawn);
		Assert.StartsWith("[levelselection]", Do("click playbgr"));
	}
}
