/*
 * Runs the game entry point and checks that the desert level completes with score 50, then moves
 * that score into the total and unlocks level two.
 */
using UnityEngine;
using Xunit;

public class RoundTests : Fresh
{
	[Fact]
	public void LevelOneOfDesertCompletesWhenItsStagIsHitAndBanksTheScoreOnce()
	{
		Program.Main();

		Assert.Equal("Desert_Final", Application.loadedLevelName);
		Assert.True(DinoCollider_F.myScript.Is_LeveComplete);
		Assert.Equal(50, PlayerPrefs.GetInt(MyGameprefs.LevelScore));
		// A total of exactly 50 shows the level score was added only once.
		Engine.Run(2);
		Assert.Equal(50, PlayerPrefs.GetInt(MyGameprefs.TotalScore));
		Assert.Equal(2, PlayerPrefs.GetInt(MyGameprefs.UnLckLevels2));
	}
}
