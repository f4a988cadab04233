using System.Collections.Generic;
using System.Linq;
using Xunit;

public class PlayTests
{
    // Hands blade 101's events to a spy (for a stage that has no route table of its own)
    static Spy spyOn101()
    {
        // The first argument is the row count, at six ints to a row. Each row sends one of blade
        // 101's events to 900, the id the Spy is made with.
        RouteManager.mRouteManager.loadRuleTableL(4, new int[]
        {
            101, 21, 0, 900, 21, 0,
            101, 17, 0, 900, 17, 0,
            101, 4, 0, 900, 4, 0,
            101, 13, 0, 900, 13, 0,
        });
        return new Spy(900);
    }

    static string of(List<string> aDraws, string aTexture, int aField, int aNth = 0)
    {
        // Draw lines read "draw <texture> at x,y angle a ...", so field 3 is the position and
        // field 5 the angle. The space after the texture keeps out longer names with the same
        // start. ElementAt throws when there are fewer than aNth + 1 matches.
        return aDraws.Where(d => d.StartsWith("draw " + aTexture + " ")).ElementAt(aNth).Split(' ')[aField];
    }

    [Fact]
    public void EveryRegisteredStageBuildsWithAFinalButton()
    {
        Driver tD = new Driver();
        tD.open(0);
        Assert.Equal(85, StageCreator.getStagecount());
        for (int i = 0; i < StageCreator.getStagecount(); i++)
        {
            // Stages are switched on the one Driver opened at stage 0.
            BladeGame.mBladeGame.startStage(i);
            List<string> tDraws = tD.frame();
            Assert.True(Driver.drawn(tDraws, "finalbutton"), StageCreator.getStageName(i));
            Assert.DoesNotContain(tDraws, d => d.StartsWith("draw - "));
        }
    }

    [Fact]
    public void ADraggedGuillotineLocksTriggersAndGoesBack()
    {
        Driver tD = new Driver();
        tD.open(2);
        Spy tSpy = spyOn101();
        tD.run("down 0 384 300", "frames 1", "move 0 384 0", "frames 1", "up 0", "frames 1");
        Assert.Equal(new[] { "TOUCHED", "LOCK" }, tSpy.mGot);
        Assert.Equal(new[] { "play katt1" }, tD.sounds());
        tD.run("frames 1");
        Assert.Equal(new[] { "TOUCHED", "LOCK", "TRIGGER" }, tSpy.mGot);
        Assert.Equal(new[] { "play move" }, tD.sounds());
        tD.run("frames 28");
        Assert.Equal(3, tSpy.mGot.Count);
        // RESET comes between 29 and 31 frames after TRIGGER.
        tD.run("frames 2");
        Assert.Equal("RESET", tSpy.mGot.Last());
        Assert.Equal("384,640", of(tD.frame(), "blade_guillotine", 3));

        // Let go short of its end: no lock, it goes back and comes to rest
        tSpy.mGot.Clear();
        tD.run("down 0 384 300", "frames 1", "move 0 384 150", "frames 1");
        // Touch y and draw y run opposite ways: the finger rose 150 and the blade went from 640 to
        // 790.
        Assert.Equal("384,790", of(tD.frame(), "blade_guillotine", 3));
        tD.run("up 0", "frames 20");
        Assert.Equal(new[] { "TOUCHED", "RESET" }, tSpy.mGot);
        Assert.Equal(new[] { "play move" }, tD.sounds());
    }

    [Fact]
    public void RoutedBladesCycleLinkFollowRefuseFingersMoveTheirSpritesAndSpin()
    {
        // Tutorial Move: unlocked at the start, the guillotine goes to its end and back, again and again
        Driver tD = new Driver();
        tD.open(1);
        List<float> tYs = new List<float>();
        for (int i = 0; i < 230; i++)
        {
            tYs.Add(Driver.at(tD.frame(), "blade_guillotine")[1]);
        }
        // 2026.5 - 1386.5 = 640 of travel between rest and end, and the cycle plays no sound.
        Assert.Equal(2026.5f, tYs.Take(100).Max(), 0);
        Assert.Equal(1386.5f, tYs.Skip(100).Take(80).Min(), 0);
        Assert.Equal(2026.5f, tYs.Skip(180).Max(), 0);
        Assert.Empty(tD.sounds());

        // Linked: blade 102 turns with 101
        BladeGame.mBladeGame.startStage(7);
        Assert.Equal("-99", of(tD.frame(), "blade_sword", 5));
        tD.run("down 0 292 606", "frames 1", "move 0 400 600", "frames 1", "move 0 600 640", "frames 1");
        Assert.Equal("-9", of(tD.frame(), "blade_sword", 5));

        // What: blade 102 follows 1 - t of 101
        BladeGame.mBladeGame.startStage(47);
        // This lifts finger 0, which is still down from the drag on stage 7.
        tD.run("up 0", "frames 1");
        Assert.Equal("384,589.8", of(tD.frame(), "blade_sword", 3, 1));
        tD.run("down 0 384 800", "frames 1", "move 0 384 1080", "frames 1");
        // Dragging down 280 moves the second sword up 279.5, from 589.8 to 310.3.
        Assert.Equal("384,310.3", of(tD.frame(), "blade_sword", 3, 1));
        tD.run("up 0", "frames 1");

        // Ep1_CrazyBlade: blade 101 refuses a finger between 220 and 330 frames, blade 108's sprite moves out
        BladeGame.mBladeGame.startStage(66);
        RouteManager tRoutes = RouteManager.mRouteManager;
        List<string> tDraws = tD.frame();
        Assert.Equal("0,225.9", of(tDraws, "blade_base", 9));
        tD.run("frames 9");
        // The offset grows by 1 a frame: 225.9 + 9 = 234.9.
        Assert.Equal("0,234.9", of(tD.frame(), "blade_base", 9));
        // The first drag comes inside the 220 to 330 frame window and the second after it, so the
        // two must leave blade_bit in different places.
        tD.run("frames 215", "down 0 69 135", "frames 1", "move 0 0 40", "frames 1");
        Assert.Equal("-225,270", of(tD.frame(), "blade_bit", 3));
        tD.run("up 0", "frames 110", "down 0 69 135", "frames 1", "move 0 0 40", "frames 1");
        Assert.NotEqual("-225,270", of(tD.frame(), "blade_bit", 3));
        tD.run("up 0", "frames 1");

        // Fan: X and Y set the sprite's offset, mJustRot turns the blade a little every frame
        BladeGame.mBladeGame.startStage(59);
        tDraws = tD.frame();
        Assert.Equal("820,1140", of(tDraws, "blade_guillotine", 9));
        // Parsed invariantly because draw lines use '.' as the decimal point.
        float tAngle = float.Parse(of(tDraws, "blade_guillotine", 5), System.Globalization.CultureInfo.InvariantCulture);
        tD.run("frames 9");
        float tLater = float.Parse(of(tD.frame(), "blade_guillotine", 5), System.Globalization.CultureInfo.InvariantCulture);
        // Nine frames turn it by -5.7, about -0.63 a frame.
        Assert.Equal(-5.7f, tLater - tAngle, 1);
    }

    [Fact]
    public void UnlockSendsABladeLockedAtItsEndBack()
    {
        // doNotLock: 107 goes to its end at the start; locking 106 unlocks it, and a second later it goes to its end again
        Driver tD = new Driver();
        tD.open(48);
        tD.run("frames 40");
        Assert.Equal("384,1399.8", of(tD.frame(), "blade_guillotine", 3, 4));
        // sounds() hands back only what was played since its last call, so this drops the sounds
        // of the first 40 frames.
        tD.sounds();
        tD.run("down 0 384 650", "frames 1", "move 0 384 150", "frames 1", "up 0", "frames 1");
        Assert.Equal(new[] { "play katt1", "play move" }, tD.sounds());
        tD.run("frames 30");
        // Once unlocked, 107 has gone back 799.7 from its end (1399.8 - 600.1).
        Assert.Equal("384,600.1", of(tD.frame(), "blade_guillotine", 3, 4));
        tD.run("frames 60");
        Assert.Equal("384,1399.8", of(tD.frame(), "blade_guillotine", 3, 4));

        // Six Blades Clockwork: the first lock to run out (104, 2 s) releases every blade still locked (101, 6 s; 102, 8 s)
        BladeGame.mBladeGame.startStage(27);
        string tRest = of(tD.frame(), "blade_sword", 3, 1);
        tD.sounds();
        tD.run("down 0 622 879", "frames 1", "move 0 772 1069", "frames 1", "up 0", "frames 1");
        tD.run("down 0 622 132", "frames 1", "move 0 772 -58", "frames 1", "up 0", "frames 1");
        tD.run("down 0 143 132", "frames 1", "move 0 -7 -58", "frames 1", "up 0", "frames 1");
        Assert.Equal(new[] { "play katt1", "play katt1", "play katt1" }, tD.sounds());
        // 160 frames let 104's 2 s lock run out. The second sword back at rest shows it did not
        // wait for its own longer lock.
        tD.run("frames 160");
        Assert.Equal(tRest, of(tD.frame(), "blade_sword", 3, 1));
    }

    [Fact]
    public void HeldButtonsStartTurnReadyAndClearTheStage()
    {
        Driver tD = new Driver();
        tD.open(0);
        RouteManager.mRouteManager.loadRuleTableL(2, new int[] { 10, 9, 0, 900, 9, 0, 10, 22, 0, 900, 22, 0 });
        Spy tSpy = new Spy(900);
        tD.run("down 0 384 500", "frames 1");
        Assert.Equal(new[] { "START" }, tSpy.mGot);
        tD.run("frames 20");
        // Single holds because stage 0 draws one sprite, its final button, whose uv row moves
        // while it is held.
        Assert.Contains("uv 0.6-0.8", tD.frame().Single());
        tD.run("up 0", "frames 1");
        Assert.Contains("uv 0-0.2", tD.frame().Single());
        tD.run("down 0 384 500", "frames 26");
        Assert.Equal(new[] { "START", "START", "READY" }, tSpy.mGot);
        Assert.Equal(new[] { "play ready", "play cheer" }, tD.sounds().Take(2));
        Assert.True(Driver.drawn(tD.frame(), "Page1"));
        Assert.True(Game.mSavedData.isBit(0));
        Assert.False(Game.mSavedData.isBit(2));
    }

    [Fact]
    public void AButtonUnderABladeCantBePressed()
    {
        // One Guillotine: a finger on the button under the held blade does nothing until the blade is open
        Driver tD = new Driver();
        tD.open(2);
        // Finger 0 holds the blade only 30 up, so the button under it stays covered for all 40
        // frames.
        tD.run("down 0 384 300", "frames 1", "move 0 384 270", "frames 1", "down 1 384 500", "frames 40");
        Assert.Empty(tD.sounds());
        tD.run("move 0 384 0", "frames 30");
        Assert.Equal(new[] { "play ready", "play cheer" }, tD.sounds().Take(2));
        Assert.True(Game.mSavedData.isBit(2));
    }

    [Fact]
    public void SwitchButtonsDontCountAndResetRearmsThem()
    {
        // Ep1_FindOut: buttons 11..14 are switches; a wrong order closes the guillotine, whose RESET re-arms them
        Driver tD = new Driver();
        tD.open(73);
        tD.run("frames 90");
        tD.sounds();
        tD.hold(0, 559, 500, 30);
        Assert.Equal(new[] { "play ready" }, tD.sounds());
        Assert.False(Driver.drawn(tD.frame(), "Page"));
        tD.hold(0, 384, 325, 30);
        // Both sounds come within the same 30 frames, so they are sorted before comparing.
        Assert.Equal(new[] { "play katt1", "play ready" }, tD.sounds().OrderBy(l => l));
        tD.run("frames 120");
        // The guillotine going back (play move) is what re-arms the switch pressed next.
        Assert.Equal(new[] { "play move" }, tD.sounds());
        tD.hold(0, 559, 500, 30);
        Assert.Equal(new[] { "play ready" }, tD.sounds());
    }

    [Fact]
    public void ABladeMovingOverAFingerCutsItAndTheStageStartsAgain()
    {
        Driver tD = new Driver();
        tD.open(2);
        tD.run("down 0 384 300", "frames 1", "move 0 384 0", "frames 1", "down 1 600 400", "frames 5", "up 0", "frames 20");
        // aaaa and squish come from finger 1 being cut by the moving blade.
        Assert.Equal(new[] { "play katt1", "play move", "play aaaa", "play squish" }, tD.sounds());
        // The cut blade stops where it cut; a second later the stage is built again
        string tCutAt = of(tD.frame(), "blade_guillotine", 3);
        tD.run("up 1", "frames 10");
        Assert.Equal(tCutAt, of(tD.frame(), "blade_guillotine", 3));
        Assert.NotEqual("384,640", tCutAt);
        // 10 + 50 frames after the cut the stage is built again at rest, and the level stays
        // uncleared.
        tD.run("frames 50");
        Assert.Equal("384,640", of(tD.frame(), "blade_guillotine", 3));
        Assert.False(Game.mSavedData.isBit(2));
    }
}
