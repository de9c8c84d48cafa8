/*
 * xUnit facts that put the game's scripts on bare GameObjects and check four behaviours: high
 * scores, collision ignoring between customers, scene loading by build index and the help screen
 * stages. The stub keeps Physics2D, PlayerPrefs and SceneManager state in static fields, so a test
 * that depends on engine settings sets them itself rather than relying on another test or the
 * host.
 */
using NoTestDrivesGame;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    [Fact]
    public void HighScoreReadsZeroWhenMissingAndIsReplacedByALaterLowerScore()
    {
        HighScoresManager scores = new GameObject().AddComponent<HighScoresManager>();
        // A name never stored reads as 0 instead of throwing.
        Assert.Equal(0f, scores.getHighScore("Ann"));
        Assert.False(scores.checkHasKey("Ann"));

        scores.setHighScore("Ann", 90f);
        // The lower score must replace the higher one, so setHighScore overwrites rather than
        // keeping the best.
        scores.setHighScore("Ann", 40f);
        Assert.Equal(40f, scores.getHighScore("Ann"));
        Assert.True(scores.checkHasKey("Ann"));
    }

    /// <summary>
    /// Each call makes a separate object, so every collider pair between them is distinct in the
    /// ignore set.
    /// </summary>
    private static BoxCollider2D boxTagged(string tag)
    {
        GameObject gameObject = new GameObject();
        gameObject.tag = tag;
        return gameObject.AddComponent<BoxCollider2D>();
    }

    [Fact]
    public void CustomerIgnoresContactsWithCustomersOnly()
    {
        BoxCollider2D customer = boxTagged("Customer");
        customer.gameObject.AddComponent<IgnoreCollision>();
        BoxCollider2D otherCustomer = boxTagged("Customer");
        BoxCollider2D wall = boxTagged("Wall");

        // The handler is reached only through SendMessage, which finds it even when it is private.
        customer.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { collider = otherCustomer });
        customer.gameObject.SendMessage("OnCollisionEnter2D", new Collision2D { collider = wall });
        Assert.True(Physics2D.GetIgnoreCollision(customer, otherCustomer));
        Assert.False(Physics2D.GetIgnoreCollision(customer, wall));
    }

    [Fact]
    public void LoadGameMakesTheIndexTheActiveScene()
    {
        // Without this, the default count of 0 rejects index 1 and the active index is left
        // unchanged.
        SceneManager.sceneCountInBuildSettings = 2;
        new GameObject().AddComponent<LoadScene>().loadGame(1);
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void HelpScreenShowsEachStageAndIgnoresUnknownStages()
    {
        HelpManager help = new GameObject().AddComponent<HelpManager>();
        help.heading = new Text();
        help.text1 = new Text();
        help.text2 = new Text();
        help.text3 = new Text();

        help.updateHelpScreen(2);
        // Stage 3 overwrites stage 2, so the asserts below check stage 3's heading and its empty
        // second line.
        help.updateHelpScreen(3);
        Assert.Equal("Selection", help.heading.text);
        Assert.Equal("", help.text2.text);

        // An unknown stage must leave the stage 3 text in place.
        help.updateHelpScreen(7);
        Assert.Equal("Selection", help.heading.text);
    }
}
