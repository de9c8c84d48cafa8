// Plays the Unity engine's part for the game's scripts, turning typed commands into their calls.
using System;
using NoTestDrivesGame;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

GameObject game = new GameObject();
HighScoresManager scores = game.AddComponent<HighScoresManager>();
LoadScene loader = game.AddComponent<LoadScene>();
HelpManager help = game.AddComponent<HelpManager>();
// The help command prints these four fields after updateHelpScreen, so each is given an object
// here.
help.heading = new Text();
help.text1 = new Text();
help.text2 = new Text();
help.text3 = new Text();
GameObject customer = new GameObject();
customer.tag = "Customer";
BoxCollider2D customerBox = customer.AddComponent<BoxCollider2D>();
// Every collide command is sent to this object, so its IgnoreCollision component receives
// OnCollisionEnter2D through SendMessage.
customer.AddComponent<IgnoreCollision>();
// Makes indices 0 and 1 loadable; scene 2 or a negative index only logs an error and keeps the
// active scene.
SceneManager.sceneCountInBuildSettings = 2;

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ');
    int number;
    float score;
    // Only setscore may have three words; for example "setscore Ann 90" stores 90, while a score
    // that does not parse falls through to the length check and is skipped.
    if (words.Length == 3 && words[0] == "setscore" && float.TryParse(words[2], out score))
        scores.setHighScore(words[1], score);
    else if (words.Length != 2)
        continue;
    else if (words[0] == "getscore")
        Console.WriteLine(words[1] + (scores.checkHasKey(words[1]) ? " = " + scores.getHighScore(words[1]) : " has no score"));
    else if (words[0] == "collide")
    {
        // A fresh object each time, so its pair with the customer was never recorded before.
        GameObject other = new GameObject();
        other.tag = words[1];
        BoxCollider2D otherBox = other.AddComponent<BoxCollider2D>();
        customer.SendMessage("OnCollisionEnter2D", new Collision2D { collider = otherBox });
        Console.WriteLine(Physics2D.GetIgnoreCollision(customerBox, otherBox) ? "ignored" : "collides");
    }
    else if (!int.TryParse(words[1], out number))
        continue;
    else if (words[0] == "help")
    {
        help.updateHelpScreen(number);
        // The second word must parse as an int to get here, so "help x" is skipped.
        Console.WriteLine(string.Join(" | ", help.heading.text, help.text1.text, help.text2.text, help.text3.text));
    }
    else if (words[0] == "scene")
    {
        loader.loadGame(number);
        // Still prints the old index when the load was rejected.
        Console.WriteLine(SceneManager.GetActiveScene().buildIndex);
    }
}
