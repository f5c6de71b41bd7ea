using UnityEngine;
using Xunit;

/// <summary>J25 to J35: playing a level.</summary>
public class LevelTests : GameTest
{
    /// <summary>From the menu to level n through the level select, as a player would.</summary>
    protected void PlayLevel(int n = 1, int frames = 150)
    {
        BootToMenu();
        Do("click MenuBBK OPEN_LEVELS_1_30", "click MenuBBK SELECT_LEVELS_PANEL", "click MenuBBK SELECT_SESON_" + ((n - 1) / 30 + 1), "run 1",
            "click Level" + n + " SELECT_LEVELS " + (n + 1), "run " + frames);
    }

    [Fact]
    public void BricksCountThemselvesLoseHitPointsScoreAndTheLastCompletesTheLevel()
    {
        PlayLevel();
        Assert.Equal(5, Bricks.numbricks);
        Bricks strong = Find("Brick1").GetComponent<Bricks>();
        Do("contact Brick1 ball_p(Clone)");
        Assert.Equal(1, strong.hitPoints);
        Assert.Same(strong.BrickT[1], strong.BrickR.material.mainTexture);
        Assert.Equal(0, GameManager_BB.Score_Player);
        foreach (string brick in new[] { "Brick1", "Brick2", "Brick3", "Brick4" })
            Do("contact " + brick + " ball_p(Clone)", "run 1");
        Assert.Equal(4, GameManager_BB.Score_Player);
        Assert.Equal(1, Bricks.numbricks);
        Assert.Null(GameObject.Find("Brick1"));
        Assert.Equal(0, GameManager_BB.LEVEL_COMPLETE);
        Do("contact Brick5 ball_p(Clone)");
        Assert.Equal(1, GameManager_BB.LEVEL_COMPLETE);
    }
}
