using UnityEngine;

public class HighScoresManager : MonoBehaviour
{

    /// <summary>
    /// The score is stored under saveName as the key, replacing any earlier value whether it is
    /// higher or lower.
    /// </summary>
    public void setHighScore(string saveName, float score)
    {
        // Saves highscore in playerprefs
        PlayerPrefs.SetFloat(saveName, score);
    }

    /// <summary>
    /// Returns 0 when the key is missing, so use checkHasKey to tell an unset score from a real
    /// zero.
    /// </summary>
    public float getHighScore(string saveName)
    {
        // Returns the Highscore from Playerprefs
        return PlayerPrefs.GetFloat(saveName);
    }

    public bool checkHasKey(string keyName)
    {
        // Checks to see if the PlayerPref Key Exists
        if (PlayerPrefs.HasKey(keyName))
            return true;
        else
            return false;
    }

}
