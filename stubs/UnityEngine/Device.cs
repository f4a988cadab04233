// Stand-in for Unity (UnityEngine): the screen, the touch screen and PlayerPrefs.
// There is no device here: the host program sets the touches and the screen size;
// PlayerPrefs keeps its values in a plain file so that they survive a restart.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public int fingerId;
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Screen
    {
        public static int width = 768;
        public static int height = 1024;
    }

    public static class Input
    {
        static Touch[] mTouches = new Touch[0];

        public static int touchCount { get { return mTouches.Length; } }

        public static Touch GetTouch(int aIndex) { return mTouches[aIndex]; }

        // Set by the host each frame: what the touch screen reports.
        public static void SetTouches(Touch[] aTouches) { mTouches = aTouches; }
    }

    public static class PlayerPrefs
    {
        public static string FilePath = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "PlayerPrefs.txt";

        static Dictionary<string, int> mValues;
        static string mLoadedFrom;

        static Dictionary<string, int> values()
        {
            if (mValues == null || mLoadedFrom != FilePath)
            {
                mValues = new Dictionary<string, int>();
                mLoadedFrom = FilePath;
                if (File.Exists(FilePath))
                {
                    foreach (string tLine in File.ReadAllLines(FilePath))
                    {
                        int tEq = tLine.LastIndexOf('=');
                        if (tEq > 0)
                        {
                            mValues[tLine.Substring(0, tEq)] = int.Parse(tLine.Substring(tEq + 1));
                        }
                    }
                }
            }
            return mValues;
        }

        public static int GetInt(string aKey, int aDefault)
        {
            int tV;
            return values().TryGetValue(aKey, out tV) ? tV : aDefault;
        }

        public static void SetInt(string aKey, int aValue)
        {
            values()[aKey] = aValue;
        }

        public static void Save()
        {
            List<string> tLines = new List<string>();
            foreach (KeyValuePair<string, int> tP in values())
            {
                tLines.Add(tP.Key + "=" + tP.Value);
            }
            File.WriteAllLines(FilePath, tLines);
        }
    }
}
