// Stand-in for the Unity engine (UnityEngine), which is a whole engine and is not rebuilt here.
// It holds only the members the game's scripts and their start call: game objects with their
// components and local positions, messages, coroutines on a clock that the host advances frame
// by frame, audio that records what plays, and PlayerPrefs as a plain in-memory store.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class Transform
    {
        public Vector3 localPosition;
    }

    public class AudioClip
    {
        public string name;

        public AudioClip(string name)
        {
            this.name = name;
        }
    }

    public class GameObject
    {
        public string name;
        public Transform transform = new Transform();
        private bool active = true;
        private List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        /// <summary>The object's AudioSource, as Unity 4's shortcut gives it.</summary>
        public AudioSource audio
        {
            get { return GetComponent<AudioSource>(); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
                if (component is T)
                    return (T)component;
            return null;
        }

        /// <summary>
        /// Calls the method of that name on every component that has one, with value as its
        /// argument when it takes one. A method that returns IEnumerator is started as a
        /// coroutine. A message that no component receives is an error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (Component component in components.ToArray())
            {
                MethodInfo method = component.GetType().GetMethod(methodName,
                    BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (method == null)
                    continue;
                received = true;
                object result = method.Invoke(component,
                    method.GetParameters().Length == 1 ? new object[] { value } : new object[0]);
                if (result is IEnumerator && component is MonoBehaviour)
                    ((MonoBehaviour)component).StartCoroutine((IEnumerator)result);
            }
            if (!received)
                throw new InvalidOperationException("SendMessage " + methodName + " has no receiver on " + name + "!");
        }
    }

    public class Component
    {
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        /// <summary>The clip last played, so that a run can tell which sound it made.</summary>
        public AudioClip lastPlayed;

        public void Play()
        {
            lastPlayed = clip;
        }
    }

    public class WaitForSeconds
    {
        public float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class MonoBehaviour : Component
    {
        private class Waiting
        {
            public IEnumerator routine;
            public float resumeAt;
        }

        private static List<Waiting> waiting = new List<Waiting>();

        // seconds on the stand-in's clock, which only AdvanceFrame moves
        private static float time;

        /// <summary>Coroutines that wait on the clock.</summary>
        public static int WaitingCoroutines
        {
            get { return waiting.Count; }
        }

        /// <summary>Runs the routine at once, up to its first yield, as Unity does.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Step(routine);
        }

        /// <summary>Moves the clock on by one frame and resumes the coroutines now due.</summary>
        public static void AdvanceFrame(float deltaTime)
        {
            time += deltaTime;
            List<Waiting> due = waiting.FindAll(w => w.resumeAt <= time);
            waiting.RemoveAll(w => w.resumeAt <= time);
            foreach (Waiting w in due)
                Step(w.routine);
        }

        private static void Step(IEnumerator routine)
        {
            if (!routine.MoveNext())
                return;
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            Waiting w = new Waiting();
            w.routine = routine;
            w.resumeAt = time + (wait == null ? 0f : wait.seconds);
            waiting.Add(w);
        }

        public static void print(object message)
        {
            Console.WriteLine(message);
        }
    }

    /// <summary>Unity's saved preferences, kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> values = new Dictionary<string, object>();

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static int GetInt(string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value is int ? (int)value : 0;
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static float GetFloat(string key)
        {
            object value;
            return values.TryGetValue(key, out value) && value is float ? (float)value : 0f;
        }

        public static string GetString(string key)
        {
            object value;
            return values.TryGetValue(key, out value) ? value as string : null;
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }
}
