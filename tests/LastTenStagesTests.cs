/*
 * Opens each of ten stages through the level select and runs a scripted clear. It then checks for
 * a cheer, checks that no play aaaa sound was heard, and checks that the stage's saved bit is set.
 * Each stage gets a new Driver, whose prefs file has a random name.
 */
using System.Collections.Generic;
using Xunit;

public class LastTenStagesTests
{
    /// <summary>
    /// Finger 0 goes down, one frame runs, it jumps to the end point, another frame runs, then it
    /// lifts and a last frame runs. The lines are joined with newlines here and split again when
    /// run.
    /// </summary>
    static string drag(float aX0, float aY0, float aX1, float aY1)
    {
        return "down 0 " + aX0 + " " + aY0 + "\nframes 1\nmove 0 " + aX1 + " " + aY1 + "\nframes 1\nup 0\nframes 1";
    }

    /// <summary>
    /// Finger 1 is held in place for 27 frames, then lifted, and one more frame is run.
    /// </summary>
    static string press(float aX, float aY)
    {
        return "down 1 " + aX + " " + aY + "\nframes 27\nup 1\nframes 1";
    }

    // How each of the last ten stages (levels 76 to 85) is cleared, in the host's script lines
    static readonly Dictionary<int, string[]> mClears = new Dictionary<int, string[]>
    {
        { 75, new[] { "down 0 24 619.8", "frames 1", "move 0 182 535", "frames 1", "move 0 358 500", "frames 1",
                      "move 0 536 518", "frames 1", "move 0 701 589", "frames 1", "move 0 747 624", "frames 1", "up 0", "frames 1",
                      press(144, 780) } },
        { 76, new[] { "frames 61", press(384, 500) } },
        { 77, new[] { drag(250, 530, 50, 530), drag(560, 470, 760, 470), drag(384, 800, 384, 1000), press(384, 500) } },
        { 78, new[] { drag(500, 850, 700, 850), "frames 25", drag(500, 850, 700, 850), "frames 25",
                      drag(500, 850, 700, 850), "frames 60", press(384, 500) } },
        { 79, new[] { drag(250, 350, 50, 350), drag(520, 350, 720, 350), drag(250, 650, 50, 650), drag(520, 650, 720, 650),
                      press(234, 350), press(534, 350), press(234, 650), press(534, 650) } },
        { 80, new[] { press(384, 500) } },
        { 81, new[] { press(634, 512), press(384, 762), press(384, 262), "frames 10", press(134, 512) } },
        { 82, new[] { drag(259, 716.6f, 130, 940), drag(509, 716.6f, 640, 940), press(384, 500) } },
        { 83, new[] { press(384, 849.9f), drag(384, 200, 384, 0), press(384, 500) } },
        { 84, new[] { drag(384, 700, 384, 900), press(234, 500), press(534, 500) } },
    };

    [Fact]
    public void EachOfTheLastTenStagesStartsFromTheLevelSelectAndCanBeCleared()
    {
        foreach (KeyValuePair<int, string[]> tStage in mClears)
        {
            Driver tD = new Driver();
            tD.open(tStage.Key);
            // The first frame must draw some blade_ texture, showing the stage was built; the
            // stage name serves as the failure message.
            Assert.True(Driver.drawn(tD.frame(), "blade_"), StageCreator.getStageName(tStage.Key));
            foreach (string tLines in tStage.Value)
            {
                tD.run(tLines.Split('\n'));
            }
            string tSounds = StageCreator.getStageName(tStage.Key) + ": " + string.Join(", ", tD.sounds());
            Assert.DoesNotContain("play aaaa", tSounds);
            Assert.Contains("play cheer", tSounds);
            Assert.True(Game.mSavedData.isBit(tStage.Key), StageCreator.getStageName(tStage.Key));
        }
    }
}
