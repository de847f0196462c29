// Stands in for the Unity engine, which cannot run here: only the members that the scripts and the
// example call, each doing its work for real. The console takes the place of the screen, the window
// and the browser.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject { get; internal set; }

        /// <summary>
        /// The component of type T on the same GameObject, else null.
        /// </summary>
        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform
    {
        public string name;
    }

    public class GameObject
    {
        public Transform transform;
        List<MonoBehaviour> components = new List<MonoBehaviour>();

        public GameObject(string name)
        {
            transform = new Transform { name = name };
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (MonoBehaviour component in components)
            {
                if (component is T found)
                    return found;
            }
            return null;
        }

        /// <summary>
        /// Calls the method of that name, public or private, on each component, as declared on its
        /// class or else on its nearest base class that declares it; true when any component had it.
        /// </summary>
        public bool SendMessage(string methodName)
        {
            bool called = false;
            foreach (MonoBehaviour component in components)
            {
                for (Type type = component.GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
                {
                    MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic
                        | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                    if (method != null)
                    {
                        method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, null, null);
                        called = true;
                        break;
                    }
                }
            }
            return called;
        }
    }

    public class TextAsset
    {
        public string text { get; }

        public TextAsset(string text)
        {
            this.text = text;
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }

    public static class Random
    {
        /// <summary>
        /// From min up to, not including, max; equal bounds give min.
        /// </summary>
        public static int Range(int min, int max)
        {
            return System.Random.Shared.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Seconds since the start.
        /// </summary>
        public static float time
        {
            get { return (float)(DateTime.Now - Process.GetCurrentProcess().StartTime).TotalSeconds; }
        }
    }

    public static class Screen
    {
        /// <summary>
        /// There is no window here, so this prints the size asked for.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Console.WriteLine("Window size asked for: " + width + " by " + height + (fullscreen ? ", fullscreen" : ", windowed"));
        }
    }

    public enum KeyCode
    {
        Escape,
        W
    }

    public static class Input
    {
        /// <summary>
        /// The key that the host holds down for this frame, if any.
        /// </summary>
        public static KeyCode? heldKey;

        public static bool GetKeyDown(KeyCode key)
        {
            return heldKey == key;
        }
    }

    public static class Application
    {
        /// <summary>
        /// Set by Quit; the host ends its loop after that frame.
        /// </summary>
        public static bool quitRequested;

        public static void Quit()
        {
            quitRequested = true;
        }

        /// <summary>
        /// There is no browser here, so this prints the address that it would open.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("Opening " + url);
        }
    }
}

namespace UnityEngine.UI
{
    public class Text
    {
        string shown;

        /// <summary>
        /// Drawn when set: here it is written to the console.
        /// </summary>
        public string text
        {
            get { return shown; }
            set
            {
                shown = value;
                Console.WriteLine(value);
            }
        }
    }
}
