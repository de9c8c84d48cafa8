/*
 * Replaces the current scene with the one at build index i.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadScene : MonoBehaviour
{
    public void loadGame(int i)
    {
        SceneManager.LoadScene(i);
    }
}
