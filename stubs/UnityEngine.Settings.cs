// Stand-in for Unity's static services (namespace UnityEngine): saved preferences, time, keys,
// scene loading, screen, quality, the log and random numbers. Preferences are kept in memory for
// the run; the scene that LoadLevel asks for is kept for example/, which builds it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Saved values by key; an int and a float are kept apart, so GetInt of a float gives 0.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> saved = new Dictionary<string, object>();

        public static int GetInt(string key) { return saved.TryGetValue(key, out object value) && value is int number ? number : 0; }
        public static void SetInt(string key, int value) { saved[key] = value; }
        public static float GetFloat(string key) { return saved.TryGetValue(key, out object value) && value is float number ? number : 0f; }
        public static void SetFloat(string key, float value) { saved[key] = value; }
        public static void DeleteAll() { saved.Clear(); }
        public static void Save() { }
    }

    public static class Time
    {
        public static float timeScale = 1f;

        /// <summary>One frame of 1/60 s, scaled by timeScale.</summary>
        public static float deltaTime { get { return timeScale / 60f; } }
    }

    public enum KeyCode { Escape, G }

    public static class Input
    {
        /// <summary>The keys held down in this frame; example/ fills it and clears it after the frame.</summary>
        public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();

        public static bool GetKey(KeyCode key) { return keysHeld.Contains(key); }
        public static bool GetKeyDown(KeyCode key) { return keysHeld.Contains(key); }
    }

    public static class Application
    {
        public static string loadedLevelName = "";
        /// <summary>The scene asked for, by index (-1: none) or by name (null: none); example/ builds it after the frame.</summary>
        public static int levelAsked = -1;
        public static string levelNameAsked;
        public static bool quitAsked;

        public static void LoadLevel(int index) { levelAsked = index; }
        public static void LoadLevel(string name) { levelNameAsked = name; }
        public static void Quit() { quitAsked = true; }
    }

    public struct Resolution
    {
        public int width, height, refreshRate;

        public override string ToString() { return width + " x " + height + " @ " + refreshRate + "Hz"; }
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;

        /// <summary>The display's own mode, which SetResolution leaves as it is.</summary>
        public static Resolution currentResolution { get { return new Resolution { width = 1920, height = 1080, refreshRate = 60 }; } }

        public static void SetResolution(int newWidth, int newHeight, bool fullscreen)
        {
            width = newWidth;
            height = newHeight;
        }
    }

    public enum AnisotropicFiltering { Disable, Enable, ForceEnable }

    public static class QualitySettings
    {
        static int level;
        public static AnisotropicFiltering anisotropicFiltering = AnisotropicFiltering.Enable;

        public static void SetQualityLevel(int index) { level = index; }
        public static int GetQualityLevel() { return level; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Random
    {
        static readonly System.Random numbers = new System.Random();

        /// <summary>A whole number from min up to, but not including, max.</summary>
        public static int Range(int min, int max) { return numbers.Next(min, max); }
    }
}
