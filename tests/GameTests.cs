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
        Assert.Equal(0f, scores.getHighScore("Ann"));
        Assert.False(scores.checkHasKey("Ann"));

        scores.setHighScore("Ann", 90f);
        scores.setHighScore("Ann", 40f);
        Assert.Equal(40f, scores.getHighScore("Ann"));
        Assert.True(scores.checkHasKey("Ann"));
    }

    [Fact]
    public void CustomerIgnoresContactsWithCustomersOnly()
    {
        GameObject customer = new GameObject();
        customer.tag = "Customer";
        BoxCollider2D customerBox = customer.AddComponent<BoxCollider2D>();
        customer.AddComponent<IgnoreCollision>();

        GameObject otherCustomer = new GameObject();
        otherCustomer.tag = "Customer";
        BoxCollider2D otherCustomerBox = otherCustomer.AddComponent<BoxCollider2D>();
        customer.SendMessage("OnCollisionEnter2D", new Collision2D(otherCustomerBox));
        Assert.True(Physics2D.GetIgnoreCollision(customerBox, otherCustomerBox));

        GameObject wall = new GameObject();
        wall.tag = "Wall";
        BoxCollider2D wallBox = wall.AddComponent<BoxCollider2D>();
        customer.SendMessage("OnCollisionEnter2D", new Collision2D(wallBox));
        Assert.False(Physics2D.GetIgnoreCollision(customerBox, wallBox));
    }

    [Fact]
    public void LoadGameMakesTheIndexTheActiveScene()
    {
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
        help.updateHelpScreen(3);
        Assert.Equal("Selection", help.heading.text);
        Assert.Equal("", help.text2.text);

        help.updateHelpScreen(7);
        Assert.Equal("Selection", help.heading.text);
        Assert.Equal("Select the most Suitable vehicle", help.text1.text);
    }
}
