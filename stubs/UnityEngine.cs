// Stand-in for the Unity engine: only the members that the game's scripts and their host call.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        /// <summary>
        /// Any string is taken here; Unity throws when a tag undefined in its tag list is set.
        /// </summary>
        public string tag;
        internal List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public void SendMessage(string methodName, object value)
        {
            // Calls the method, private or not, on each component that has it.
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, new object[] { value });
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.components.OfType<T>().FirstOrDefault();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Collider2D : Component
    {
    }

    public class BoxCollider2D : Collider2D
    {
    }

    public class Collision2D
    {
        public Collider2D collider;

        public GameObject gameObject
        {
            get { return collider.gameObject; }
        }
    }

    public static class Physics2D
    {
        private static HashSet<(Collider2D, Collider2D)> ignoredPairs = new();

        public static void IgnoreCollision(Collider2D collider1, Collider2D collider2, bool ignore)
        {
            // Kept in one order, found in either, so either order un-ignores it.
            ignoredPairs.Remove((collider2, collider1));
            if (ignore)
                ignoredPairs.Add((collider1, collider2));
            else
                ignoredPairs.Remove((collider1, collider2));
        }

        public static bool GetIgnoreCollision(Collider2D collider1, Collider2D collider2)
        {
            return ignoredPairs.Contains((collider1, collider2)) || ignoredPairs.Contains((collider2, collider1));
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Held in memory only; Unity keeps them between runs.
        /// </summary>
        private static Dictionary<string, float> floats = new();

        public static void SetFloat(string key, float value)
        {
            floats[key] = value;
        }

        public static float GetFloat(string key)
        {
            return floats.GetValueOrDefault(key);
        }

        public static bool HasKey(string key)
        {
            return floats.ContainsKey(key);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public int buildIndex;
    }

    public static class SceneManager
    {
        // No build settings here: the host sets the scene count.
        public static int sceneCountInBuildSettings;
        private static Scene activeScene;

        public static Scene GetActiveScene()
        {
            return activeScene;
        }

        /// <summary>
        /// Switches scenes at once; Unity finishes the load in the next frame, so reading the
        /// active scene right away still gives the old one.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            // The engine logs a failed load rather than throwing.
            if (sceneBuildIndex >= 0 && sceneBuildIndex < sceneCountInBuildSettings)
                activeScene.buildIndex = sceneBuildIndex;
            else
                Console.Error.WriteLine("Scene " + sceneBuildIndex + " is not in the build settings");
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}
