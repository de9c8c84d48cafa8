// Stand-in for the Unity engine, which cannot run here: it holds only the members that the game's
// scripts and their host call, doing their work in memory.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        public string tag;
        private List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T)
                    return (T)component;
            }
            return null;
        }

        public void SendMessage(string methodName, object value)
        {
            // The engine calls the method on every component that has it, private or not.
            foreach (Component component in components)
            {
                MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method != null)
                    method.Invoke(component, new object[] { value });
            }
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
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

        public Collision2D(Collider2D collider)
        {
            this.collider = collider;
        }

        public GameObject gameObject
        {
            get { return collider.gameObject; }
        }
    }

    public static class Physics2D
    {
        // Each pair is kept both ways round, so a lookup matches whichever order it is asked in.
        private static HashSet<Tuple<Collider2D, Collider2D>> ignoredPairs = new HashSet<Tuple<Collider2D, Collider2D>>();

        public static void IgnoreCollision(Collider2D collider1, Collider2D collider2, bool ignore)
        {
            if (ignore)
            {
                ignoredPairs.Add(Tuple.Create(collider1, collider2));
                ignoredPairs.Add(Tuple.Create(collider2, collider1));
            }
            else
            {
                ignoredPairs.Remove(Tuple.Create(collider1, collider2));
                ignoredPairs.Remove(Tuple.Create(collider2, collider1));
            }
        }

        public static bool GetIgnoreCollision(Collider2D collider1, Collider2D collider2)
        {
            return ignoredPairs.Contains(Tuple.Create(collider1, collider2));
        }
    }

    public static class PlayerPrefs
    {
        private static Dictionary<string, float> floats = new Dictionary<string, float>();

        public static void SetFloat(string key, float value)
        {
            floats[key] = value;
        }

        public static float GetFloat(string key)
        {
            // A missing key leaves value at 0.
            float value;
            floats.TryGetValue(key, out value);
            return value;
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
        // There are no build settings here, so the host sets how many scenes they hold.
        public static int sceneCountInBuildSettings;
        private static Scene activeScene;

        public static Scene GetActiveScene()
        {
            return activeScene;
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            // The engine logs a failed load rather than throwing, and the active scene stays.
            if (sceneBuildIndex < 0 || sceneBuildIndex >= sceneCountInBuildSettings)
            {
                Console.Error.WriteLine("Scene with build index " + sceneBuildIndex + " couldn't be loaded: it is not in the build settings.");
                return;
            }
            activeScene.buildIndex = sceneBuildIndex;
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
