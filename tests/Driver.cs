// Drives the game as examples/Host does, with its own PlayerPrefs file, and reads what it printed.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Driver
{
    public StringWriter mOut = new StringWriter();
    /// <summary>
    /// A random file per driver, so tests never read each other's saved state.
    /// </summary>
    public string mPrefs = Path.Combine(Path.GetTempPath(), "prefs-" + Path.GetRandomFileName());

    public Driver()
    {
        // The flag is static and outlives a test, so each driver starts from the store answering
        // "not paid".
        Billing.Store.SetAnswerPaid(false);
        start();
    }

    // A new start of the program on the same saved file
    public void start()
    {
        PlayerPrefs.FilePath = mPrefs;
        // -1 asks for no level; open sets a real one.
        BladeGame.mRequestedStage = -1;
        Host.mOut = mOut;
        Host.start();
    }

    // The program started again, reading its saved file from disk
    public void restart()
    {
        // The copy goes to a new path, so the next start reads only what reached the disk. With
        // nothing saved yet, the new path has no file.
        string tCopy = mPrefs + "-again";
        if (File.Exists(mPrefs))
        {
            File.Copy(mPrefs, tCopy, true);
        }
        mPrefs = tCopy;
        start();
    }

    public void run(params string[] aLines)
    {
        foreach (string tLine in aLines)
        {
            // Host.run must accept every line; the failing line is the assertion message.
            Assert.True(Host.run(tLine), tLine);
        }
    }

    // The lines printed since the last call
    public List<string> output()
    {
        // Blank lines are dropped, and clearing the buffer makes the next call see only newer
        // lines.
        List<string> tLines = mOut.ToString().Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
        mOut.GetStringBuilder().Clear();
        return tLines;
    }

    public List<string> sounds()
    {
        // output() empties the buffer, so any other line printed so far is lost here.
        return output().Where(l => l.Contains("] play ") || l.Contains("] stop ")).Select(l => l.Substring(l.IndexOf("] ") + 2)).ToList();
    }

    // What the next frame draws
    public List<string> frame()
    {
        run("show", "frames 1");
        List<string> tLines = output();
        // Non-draw lines are written back, so a later output() still returns them.
        foreach (string tLine in tLines.Where(l => !l.Contains("] draw ")))
        {
            mOut.WriteLine(tLine);
        }
        return tLines.Where(l => l.Contains("] draw ")).Select(l => l.Substring(l.IndexOf("] ") + 2)).ToList();
    }

    public static bool drawn(List<string> aDraws, string aStart)
    {
        // A prefix match, so "ab" also matches a texture named "abc".
        return aDraws.Any(d => d.StartsWith("draw " + aStart));
    }

    // Where the first draw of that texture stands, in game units
    public static float[] at(List<string> aDraws, string aTexture)
    {
        // Field 3 of "draw tex at x,y ..." is the position, so texture names must hold no space.
        string[] tAt = aDraws.First(d => d.StartsWith("draw " + aTexture + " ")).Split(' ')[3].Split(',');
        // Draws log y negated (a render at 10,20 logs 10,-20), so y is flipped back: "384,-200"
        // gives {384, 200}.
        return new[] { float.Parse(tAt[0], CultureInfo.InvariantCulture), -float.Parse(tAt[1], CultureInfo.InvariantCulture) };
    }

    // Level n as the level select asks for it
    public void open(int aLevel)
    {
        // Set before the frame runs, so the game takes it up on that frame; the printed lines are
        // thrown away.
        BladeGame.mRequestedStage = aLevel;
        run("frames 1");
        output();
    }

    public void tap(float aX, float aY)
    {
        run("down 9 " + aX + " " + aY, "frames 1", "up 9", "frames 2");
    }

    public void hold(int aFinger, float aX, float aY, int aFrames)
    {
        run("down " + aFinger + " " + aX + " " + aY, "frames " + aFrames, "up " + aFinger, "frames 1");
    }

    // One page to the right along the level select
    public void swipe()
    {
        // Finger 8 moves from 700 to 86, 614 units to the left; then 60 frames pass before
        // returning.
        run("down 8 700 500", "frames 1", "move 8 400 500", "frames 1", "move 8 86 500", "frames 2", "up 8", "frames 60");
    }
}

// Records what the routes hand it
public class Spy : Base
{
    public List<string> mGot = new List<string>();

    public Spy(ushort aId) : base(aId, ExecuteLayer.Layer0, RenderLayer.Layer0)
    {
    }

    public override void receiveEvent(ControlData aControlData)
    {
        // Only the event name is kept, not its id or value.
        mGot.Add(((ControlEvent)aControlData.mEvent).ToString());
    }
}
