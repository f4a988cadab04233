// Does Unity's part and no more: a GameObject with the Game component, Start, then each frame
// the script's fingers through the Input stand-in, Update and the render callback.
// Script lines (file given as argument, else stdin), 60 frames a second, game units (768 x 1024, y down):
//   frames N | down F X Y | move F X Y | up F | show
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

public static class Host
{
    class Finger
    {
        public float mX;
        public float mY;
        public TouchPhase mPhase;
    }

    static SortedDictionary<int, Finger> mFingers = new SortedDictionary<int, Finger>();
    static GameObject mGameObject;
    static int mFrame;
    static bool mShow;

    public static TextWriter mOut = Console.Out;

    public static int Main(string[] aArgs)
    {
        TextReader tScript = aArgs.Length > 0 ? new StreamReader(aArgs[0]) : Console.In;
        start();
        string tLine;
        while ((tLine = tScript.ReadLine()) != null)
        {
            if (!run(tLine))
            {
                return 1;
            }
        }
        return 0;
    }

    public static void start()
    {
        mFingers.Clear();
        mFrame = 0;
        mShow = false;
        StandInLog.Played.Clear();
        mGameObject = new GameObject("Game");
        mGameObject.AddComponent<Game>();
        mGameObject.SendMessage("Start");
        printSounds();
    }

    // One script line; false for a line it doesn't know
    public static bool run(string aLine)
    {
        string[] tW = aLine.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (tW.Length == 0 || tW[0].StartsWith("#"))
        {
            return true;
        }
        mOut.WriteLine("> " + aLine.Trim());
        switch (tW[0])
        {
            case "frames":
                for (int n = int.Parse(tW[1]); n > 0; n--)
                {
                    frame();
                }
                break;
            case "down":
            case "move":
                mFingers[int.Parse(tW[1])] = new Finger
                {
                    mX = number(tW[2]),
                    mY = number(tW[3]),
                    mPhase = tW[0] == "down" ? TouchPhase.Began : TouchPhase.Moved
                };
                break;
            case "up":
                Finger tF;
                if (mFingers.TryGetValue(int.Parse(tW[1]), out tF))
                {
                    tF.mPhase = TouchPhase.Ended;
                }
                break;
            case "show":
                mShow = true;
                break;
            default:
                mOut.WriteLine("unknown line: " + aLine);
                return false;
        }
        return true;
    }

    static float number(string aText)
    {
        return float.Parse(aText, CultureInfo.InvariantCulture);
    }

    static void frame()
    {
        mFrame++;
        List<Touch> tTouches = new List<Touch>();
        foreach (KeyValuePair<int, Finger> tP in mFingers)
        {
            // The game's units to the screen's pixels, y up as Unity has it
            tTouches.Add(new Touch
            {
                fingerId = tP.Key,
                position = new Vector2(tP.Value.mX * Screen.width / Game.mScreenX,
                                       (Game.mScreenY - tP.Value.mY) * Screen.height / Game.mScreenY),
                phase = tP.Value.mPhase
            });
        }
        Input.SetTouches(tTouches.ToArray());

        mGameObject.SendMessage("Update");
        StandInLog.Drawn.Clear();
        mGameObject.SendMessage("OnPostRender");
        printSounds();
        if (mShow)
        {
            mShow = false;
            foreach (string tDraw in StandInLog.Drawn)
            {
                mOut.WriteLine("[frame " + mFrame + "] " + tDraw);
            }
        }

        foreach (int tId in new List<int>(mFingers.Keys))
        {
            if (mFingers[tId].mPhase == TouchPhase.Ended)
            {
                mFingers.Remove(tId);
            }
            else
            {
                mFingers[tId].mPhase = TouchPhase.Stationary;
            }
        }
    }

    static void printSounds()
    {
        foreach (string tSound in StandInLog.Played)
        {
            mOut.WriteLine("[frame " + mFrame + "] " + tSound);
        }
        StandInLog.Played.Clear();
    }
}
