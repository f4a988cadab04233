/*
 * Checks the level select's start, drag scrolling, level taps, locked pages and saved level marks
 * through Driver. Each frame gives a log of entries such as "draw Page1 at 107,-60 ...". Driver.at
 * reads the x position from an entry. The centred page sits at x 107, and neighbouring pages lie
 * 614 apart.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class StartTests
{
    [Fact]
    public void StartDrawsTheFirstPageAtTheScreensCentre()
    {
        Driver tD = new Driver();
        List<string> tDraws = tD.frame();
        Assert.StartsWith("draw Page1 at 107,-60 angle 0 size 554x904", tDraws[0]);
        Assert.False(Driver.drawn(tDraws, "PageClosed"));
    }

    [Fact]
    public void DraggingScrollsWithInertiaAndSnapsAPageToTheCentre()
    {
        Driver tD = new Driver();
        // The finger moves 400 left, from x 700 to 300, over three frames, and the drag sound
        // plays until release.
        tD.run("frames 1", "down 0 700 500", "frames 1", "move 0 500 500", "frames 1", "move 0 300 500", "frames 1", "up 0");
        Assert.Equal(new[] { "play huss1" }, tD.sounds());
        // Page 1 was dragged to 107 - 400 and goes on moving after the finger has left
        float tReleased = Driver.at(tD.frame(), "Page1")[0];
        Assert.Equal(new[] { "stop huss1" }, tD.sounds());
        // Page2's x less the 614 spacing gives Page1's position on this later frame.
        float tCoasting = Driver.at(tD.frame(), "Page2")[0] - 614;
        Assert.True(tReleased < 107 - 400 - 100, tReleased.ToString());
        Assert.True(tCoasting < tReleased - 100, tReleased + " " + tCoasting);
        tD.run("frames 90");
        List<string> tDraws = tD.frame();
        // After 90 frames the scroll has stopped with page 5 centred, give or take one.
        Assert.InRange(Driver.at(tDraws, "Page5")[0], 106, 108);
        Assert.InRange(Driver.at(tDraws, "Page4")[0], 106 - 614, 108 - 614);
    }

    [Fact]
    public void ATapOnALevelSlotStartsThatLevel()
    {
        Driver tD = new Driver();
        tD.run("frames 1");
        tD.tap(374, 179);
        List<string> tDraws = tD.frame();
        // Once a level starts, no page is drawn, only the level's own sprites.
        Assert.False(Driver.drawn(tDraws, "Page"));
        Assert.True(Driver.drawn(tDraws, "finalbutton"));
        Assert.True(Driver.drawn(tDraws, "blade_guillotine"));
    }

    [Fact]
    public void LockedPagesDrawClosedAndATapScrollsToTheFirstPack()
    {
        foreach (int tPage in new[] { 5, 7 })
        {
            Driver tD = new Driver();
            tD.run("frames 1");
            for (int i = 0; i < tPage; i++)
            {
                tD.swipe();
            }
            List<string> tDraws = tD.frame();
            // After n swipes page n + 1 is centred; pages 6 and 8 are locked and draw the closed
            // overlay at x 146.
            Assert.InRange(Driver.at(tDraws, "Page" + (tPage + 1))[0], 106, 108);
            Assert.Contains(tDraws, d => d.StartsWith("draw PageClosed at 146,"));
            tD.tap(206, 179);
            tD.run("frames 90");
            tDraws = tD.frame();
            Assert.InRange(Driver.at(tDraws, "pack")[0], 106, 108);
            Assert.True(Driver.drawn(tDraws, "pack_icon_1"));
        }
    }

    [Fact]
    public void AClearedLevelShowsItsMarkAfterTheProgramStartsAgain()
    {
        Driver tD = new Driver();
        tD.run("frames 1");
        Assert.False(Driver.drawn(tD.frame(), "adler"));
        tD.tap(206, 179);
        // After this hold the level select is back, and page 1 carries the mark inside the first
        // slot's span.
        tD.hold(0, 384, 500, 40);
        List<string> tDraws = tD.frame();
        Assert.True(Driver.drawn(tDraws, "Page1"));
        float[] tMark = Driver.at(tDraws, "adler");
        Assert.InRange(tMark[0], 107 + 39, 107 + 39 + 127);

        tD.restart();
        tDraws = tD.frame();
        // A single mark after the restart shows that the cleared state was kept in saved data.
        Assert.Single(tDraws, d => d.StartsWith("draw adler"));
        Assert.InRange(Driver.at(tDraws, "adler")[0], 107 + 39, 107 + 39 + 127);
    }
}
