// One test a job, through the scenes and prefabs as the example builds them and its typed commands.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Each test gets a fresh Boot from the GameTest constructor, so prefs, time scale and the quit
/// flag start at their defaults; the tests run one at a time because Host's state is static.
/// </summary>
public class JobTests : GameTest
{
	[Fact]
	public void MainMenuOpensLevelSelectStorePageHelpAndQuit()
	{
		// Application.OpenURL only writes a log line, so the store link is read back from the
		// captured console.
		Do("click moregamesbgr");
		Assert.Contains("open URL https://play.google.com/store/apps/developer", log.ToString());
		// Text takes the last drawn item with that style, so it reads the screen of the final
		// frame of the last command.
		Do("click instructionbgr", "click playbgr");
		Assert.StartsWith("Enjoy Your hunting trip", Text("panel3bgr"));
		Do("click backbgr");
		Assert.False(Shows("panel3bgr"));
		Do("click quitbgr");
		Assert.False(Shows("playbgr"));
		Do("click nobgr");
		Assert.False(Shows("yesbgr"));
		// Application.Quit only sets Host.quit; Command never checks it, so the menu still answers
		// clicks, as the next line relies on.
		Do("click quitbgr", "click yesbgr");
		Assert.True(Host.quit);
		// The screen Do returns starts with the loaded scene's name in brackets.
		Assert.StartsWith("[levelselection]", Do("click nobgr", "click playbgr"));
	}

	[Fact]
	public void MenuShowsBannerAndInterstitial()
	{
		// The count covers the whole log since the constructor redirected the console, so each ad
		// was shown exactly once during Boot's two frames.
		Assert.Equal(1, Logged("ad: banner shown"));
		Assert.Equal(1, Logged("ad: interstitial shown"));
	}

	[Fact]
	public void LevelSelectOpensUnlockedLevelsOnly()
	{
		Do("click playbgr");
		Assert.True(Shows("level1bgr"));
		// With no l-key saved, PlayerPrefs.GetInt returns 0 for every level.
		Assert.Equal(new[] { "lockTex2", "lockTex3", "lockTex4", "lockTex5", "lockTex6" }, Host.drawn.Where(d => d.kind == "Texture").Select(d => d.style));
		// Here l3 set to 1 leaves level 3 locked, while l2 set to 1 and l4 set to 3 unlock their
		// levels; these match the level minus one that Play saves.
		PlayerPrefs.SetInt("l2", 1);
		PlayerPrefs.SetInt("l3", 1);
		PlayerPrefs.SetInt("l4", 3);
		// 0.1 s is Math.Round(0.1 × 30) = 3 frames, enough to redraw with the new prefs.
		Do("wait 0.1");
		Assert.Equal(new[] { "level1bgr", "level2bgr", "level4bgr", "backbgr" }, Host.drawn.Where(d => d.kind == "Button").Select(d => d.style));
		Assert.Equal(new[] { "lockTex3", "lockTex5", "lockTex6" }, Host.drawn.Where(d => d.kind == "Texture").Select(d => d.style));
		Assert.StartsWith("[mainmenu]", Do("click backbgr"));
	}

	[Fact]
	public void ComingSoonGoesBackToMenu()
	{
		// LoadLevel only sets Host.next; the wait's first frame builds the scene at its end.
		Application.LoadLevel("cominglevel");
		Do("wait 0.1");
		Assert.Equal(" Coming Soon ", Text("panelbgr"));
		Assert.StartsWith("[mainmenu]", Do("click backbgr"));
	}

	/// <summary>
	/// Each row gives a level, then the counts of each prefab's clones; Instantiate names a clone
	/// after its prefab plus "(Clone)".
	/// </summary>
	[Theory]
	[InlineData(1, 2, 0)]
	[InlineData(2, 3, 1)]
	[InlineData(3, 5, 1)]
	[InlineData(4, 8, 0)]
	public void EachLevelSpawnsItsWave(int level, int wolves, int wolf2s)
	{
		Play(level);
		Assert.Equal(wolves, Host.objects.Count(o => o.name == "wolf(Clone)"));
		Assert.Equal(wolf2s, Host.objects.Count(o => o.name == "wolf2(Clone)"));
	}

	[Fact]
	public void WolfChargesBitesAndDiesOnTheThirdShotScoringOnce()
	{
		Play(1);
		var wolf = GameObject.Find("wolf(Clone)");
		var score = Find<score>("Score");
		// One shot makes the wolf run; the 5 s wait (150 frames) lets it reach the player and bite
		// below the 280 health it starts with.
		Do("shoot wolf(Clone)");
		Assert.Equal("run", wolf.GetComponent<Animation>().playing);
		Do("wait 5");
		Assert.Equal("standBite", wolf.GetComponent<Animation>().playing);
		Assert.True(Find<HealthManager>("player").health < 280);
		Do("shoot wolf(Clone)", "shoot wolf(Clone)", "wait 1.9");
		Assert.Equal("death", wolf.GetComponent<Animation>().playing);
		Assert.Equal(100, score.GameScore);
		Assert.Equal(1, score.count);
		// A destroyed object stays until Host.now passes its Destroy time, then Frame kills it and
		// it tests false.
		Do("wait 0.2");
		Assert.False(wolf);
	}

	[Fact]
	public void Wolf2WalksToPoint4HowlsAndDiesOnOneShot()
	{
		Play(2);
		var wolf2 = GameObject.Find("wolf2(Clone)");
		// 11 s is 330 frames of walking before the howl.
		Do("wait 11");
		Assert.Equal("howl", wolf2.GetComponent<Animation>().playing);
		Assert.True(Vector3.Distance(wolf2.transform.position, GameObject.Find("point4").transform.position) < 3);
		Do("shoot wolf2(Clone)");
		Assert.Equal("dead", wolf2.GetComponent<Animation>().playing);
		Assert.Equal(100, Find<score>("Score").GameScore);
		Assert.Equal(1, Find<score>("Score").count);
	}

	[Fact]
	public void Wolf3WalksToPoint4LooksAroundAndDiesOnOneShotWithoutScore()
	{
		// wolf3 is built by Level itself, not cloned, so it is found under its own name.
		Play(1);
		var wolf3 = GameObject.Find("wolf3");
		Do("wait 9");
		Assert.Equal("idleLookAround", wolf3.GetComponent<Animation>().playing);
		Do("shoot wolf3");
		Assert.Equal("death", wolf3.GetComponent<Animation>().playing);
		Do("wait 2.1");
		Assert.False(wolf3);
		Assert.Equal(0, Find<score>("Score").GameScore);
	}

	[Fact]
	public void HealthBarIsTheHealthAndBelowOneTheGameIsOver()
	{
		Play(1);
		// The bar's width equals the player's health: 280 at start, then 120.
		Assert.Equal(280, Host.drawn.Last(d => d.style == "logoBG").rect.width);
		Find<HealthManager>("player").health = 120;
		Do("wait 0.1");
		Assert.Equal(120, Host.drawn.Last(d => d.style == "logoBG").rect.width);
		// Any health below one ends the game and sets timeScale to 0.
		Find<HealthManager>("player").health = 0.5f;
		Do("wait 0.1");
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("Game Over", Text("panelbgr"));
	}

	[Theory]
	[InlineData(1, 100)]
	[InlineData(2, 90)]
	[InlineData(3, 75)]
	[InlineData(4, 65)]
	public void LevelClockRunsOutIntoGameOver(int level, int seconds)
	{
		Play(level);
		Assert.Equal("Time: " + seconds, Text("timebgr"));
		// For level 1 this waits 99.5 s, half a second short; the next second crosses zero.
		Do("wait " + (seconds - 0.5));
		Assert.False(Shows("panelbgr"));
		Do("wait 1");
		Assert.Equal("Game Over", Text("panelbgr"));
	}

	[Fact]
	public void KillingTheWaveCompletesTheLevelAndUnlocksTheNext()
	{
		Play(1);
		// The log is cleared so that only ads from here on are counted.
		log.GetStringBuilder().Clear();
		// Three shots kill a wolf and 2.1 s lets its removal run; twice over this clears level 1's
		// two wolves.
		for (int i = 0; i < 2; i++)
			Do("shoot wolf(Clone)", "shoot wolf(Clone)", "shoot wolf(Clone)", "wait 2.1");
		Assert.Equal("Wolves Left :2/2", Text("countBGR"));
		Do("wait 4");
		Assert.StartsWith("Level Completed", Text("pscoreBGR"));
		// 200 is two kills at 100 each.
		Assert.EndsWith("Your score is : 200", Text("pscoreBGR"));
		Assert.True(Shows("nextBGR") && Shows("mainBGR"));
		Assert.Equal(1, PlayerPrefs.GetInt("l2"));
		Do("wait 1");
		Assert.Equal(1, Logged("ad: interstitial shown"));
		Assert.StartsWith("[mainmenu]", Do("click mainBGR"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void PauseStopsTimeMutesAndDisablesControlsUntilResume()
	{
		Play(1);
		// Pause only scales deltaTime and fixed steps; Update and OnGUI still run, so the resume
		// button still works.
		Do("click pauseBGR");
		Assert.Equal(0, Time.timeScale);
		Assert.True(Find<AudioSource>("FPSCamera").mute);
		Assert.False(Find<FPSController>("player").enabled || Find<FPSInputController>("player").enabled || Find<TouchController>("CF-FPP").enabled);
		Do("click resumeBGR");
		Assert.Equal(1, Time.timeScale);
		Assert.False(Find<AudioSource>("FPSCamera").mute);
		Assert.True(Find<FPSController>("player").enabled && Find<FPSInputController>("player").enabled && Find<TouchController>("CF-FPP").enabled);
		// Restart rebuilds the level, so the clock is back at 100.
		Do("wait 2", "click pauseBGR", "click restartBGR");
		Assert.Equal("Time: 100", Text("timebgr"));
		Assert.StartsWith("[mainmenu]", Do("click pauseBGR", "click menuBGR"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void EscapeAsksToExit()
	{
		Play(1);
		// Host.key holds for one frame, which is when Input.GetKeyDown sees it.
		Do("key Escape");
		Assert.Equal(0, Time.timeScale);
		Assert.Equal("Do you want to exit???", Text("suretext"));
		Do("click noBGR");
		Assert.Equal(1, Time.timeScale);
		Assert.False(Shows("suretext"));
		Do("key Escape", "click yesBGR");
		Assert.True(Host.quit);
	}

	[Fact]
	public void GameOverOffersRestartMenuAndQuit()
	{
		Play(2);
		log.GetStringBuilder().Clear();
		Find<HealthManager>("player").health = 0;
		Do("wait 1");
		Assert.Equal("Game Over", Text("panelbgr"));
		Assert.Equal(1, Logged("ad: interstitial shown"));
		Do("click quitbgr");
		Assert.Equal("Do You Want To Exit?", Text("panel2bgr"));
		Do("click nobgr");
		Assert.False(Shows("panel2bgr"));
		Do("click quitbgr", "click yesbgr");
		Assert.True(Host.quit);
		// Restart still works after yes, since Do ignores Host.quit.
		Assert.StartsWith("[level2]", Do("click restartbgr"));
		Assert.False(Shows("panelbgr"));
		Find<HealthManager>("player").health = 0;
		Assert.StartsWith("[mainmenu]", Do("wait 0.1", "click menubgr"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void BulletEndsOnItsHitOrAfterFiveSecondsOfGameTime()
	{
		Play(1);
		// Destroy times count against Host.now, which advances by scaled time, so the paused 10 s
		// add nothing; with the few unpaused frames the bullet survives 4.8 s and ends 0.2 s (6
		// frames) later.
		Do("shoot nothing", "click pauseBGR", "wait 10", "click resumeBGR", "wait 4.8");
		Assert.True(GameObject.Find("bullet"));
		Do("wait 0.2");
		Assert.False(GameObject.Find("bullet"));
		Do("shoot wolf(Clone)");
		Assert.False(GameObject.Find("bullet"));
	}

	[Fact]
	public void RotatorTurnsOnTopOfItsFirstPose()
	{
		// A new object joins Host.objects, so the running frames start and update it.
		var rotor = new GameObject("rotor");
		rotor.transform.localRotation = Quaternion.Euler(new Vector3(0, 45, 0));
		rotor.AddComponent<SimpleRotatorCS>();
		Do("wait 1");
		// Its first pose faces 45°; after 30 frames it faces 135° (0.75π), forward x ≈ 0.707 and z
		// ≈ -0.707.
		Assert.Equal(Math.Sin(0.75 * Math.PI), rotor.transform.forward.x, 3);
		Assert.Equal(Math.Cos(0.75 * Math.PI), rotor.transform.forward.z, 3);
	}

	[Fact]
	public void GizmoMarksEachPointWithAYellowSphere()
	{
		Play(1);
		// look calls Host.DrawGizmos, which clears the spheres and asks every component for
		// OnDrawGizmos.
		var look = Do("look");
		// 12 is Level's 4 points and 8 spawn points.
		Assert.Equal(12, Host.spheres.Count);
		Assert.Contains("gizmo sphere (20.0, 0.0, 30.0) radius 1 RGBA(1, 0.92, 0.016, 1)", look);
	}
}
