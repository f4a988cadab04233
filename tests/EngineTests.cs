/*
 * Tests engine pieces without the host: routes with a counter and a timer, sprite frames, font
 * layout, sound sources and the Test scene. Frames are stepped by calling Base.executeLayers or
 * the scene directly. Results are read from StandInLog.Drawn and StandInLog.Played, whose draw
 * lines log y negated.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class EngineTests
{
    static ControlData data(int aId, ControlEvent aEvent, float aValue)
    {
        return new ControlData { mId = (ushort)aId, mEvent = (ushort)aEvent, mValue = aValue };
    }

    /// <summary>
    /// Returns the 1-based frame after which aDone first holds, or -1 if it never does within aMax.
    /// aDone is checked only after each frame, so a condition that is already true still costs one
    /// frame.
    /// </summary>
    static int framesUntil(System.Func<bool> aDone, int aMax)
    {
        for (int i = 1; i <= aMax; i++)
        {
            Base.executeLayers();
            if (aDone())
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Each route row has six ints, the first the sender id and the fourth the receiver, which
    /// connects spies 900 and 901, counter 20 and timer 50 below.
    /// </summary>
    [Fact]
    public void RoutesDeliverStageInitHoldInitEventsAndCompareChangedTo()
    {
        Base.cleanup();
        new RouteManager();
        RouteManager.mRouteManager.loadRuleTableL(7, new int[]
        {
            1, 1, 0, 900, 3, 0,
            1, 2, 0, 900, 9, 0,
            1, 3, 0, 20, 3, 2,
            1, 7, 0, 20, 7, 0,
            20, 14, 2, 901, 12, 0,
            20, 4, 0, 901, 7, 0,
            50, 4, 0, 900, 4, 0,
        });
        Spy tSpy = new Spy(900);
        Spy tCounted = new Spy(901);
        StageCounter tCounter = new StageCounter(20, ExecuteLayer.Layer0, RenderLayer.Layer0);
        StageTimer tTimer = new StageTimer(50, ExecuteLayer.Layer0, RenderLayer.Layer0);

        RouteManager.mRouteManager.processEvent(data(1, ControlEvent.STAGEINIT, 0));
        RouteManager.mRouteManager.processEvent(data(1, ControlEvent.INIT, 0));
        Assert.Equal(new[] { "SET" }, tSpy.mGot);
        // The START that INIT routes is held back until processInitEvents, so only SET had arrived
        // before this call.
        RouteManager.mRouteManager.processInitEvents();
        Assert.Equal(new[] { "SET", "START" }, tSpy.mGot);

        // CHANGEDTO 2 fires only when the counter passes through 2; TRIGGER when it runs down to 0
        tCounter.receiveEvent(data(20, ControlEvent.SET, 1));
        Assert.Empty(tCounted.mGot);
        // The counter goes 1, 2 (the first HIT), 4, then down through 3, 2 (the second HIT), 1 and
        // 0, where it sends KILL. A further DECREASE after 0 adds nothing.
        tCounter.receiveEvent(data(20, ControlEvent.INCREASE, 0));
        Assert.Equal(new[] { "HIT" }, tCounted.mGot);
        tCounter.receiveEvent(data(20, ControlEvent.ADD, 2));
        Assert.Single(tCounted.mGot);
        for (int i = 0; i < 4; i++)
        {
            tCounter.receiveEvent(data(20, ControlEvent.DECREASE, 0));
        }
        Assert.Equal(new[] { "HIT", "HIT", "KILL" }, tCounted.mGot);
        tCounter.receiveEvent(data(20, ControlEvent.DECREASE, 0));
        Assert.Equal(3, tCounted.mGot.Count);

        // A killed counter no longer receives its routes' events, so it sends nothing either
        RouteManager.mRouteManager.processEvent(data(1, ControlEvent.SET, 0));
        Assert.Equal(4, tCounted.mGot.Count);
        RouteManager.mRouteManager.processEvent(data(1, ControlEvent.KILL, 0));
        RouteManager.mRouteManager.processEvent(data(1, ControlEvent.SET, 0));
        Assert.Equal(4, tCounted.mGot.Count);

        // Timers: SET and ADD in seconds, X in 60ths of a second, ADDRND 0.1 s plus up to its value
        System.Func<bool> tTriggered = () => tSpy.mGot.Count > 2 && tSpy.mGot.Last() == "TRIGGER";
        tTimer.receiveEvent(data(50, ControlEvent.SET, 0.25f));
        tTimer.receiveEvent(data(50, ControlEvent.ADD, 0.25f));
        // 0.25 s plus 0.25 s is 0.5 s, which is 30 frames at 60 a second; one frame of slack is
        // allowed.
        Assert.InRange(framesUntil(tTriggered, 100), 30, 31);
        tSpy.mGot.Clear();
        tTimer.receiveEvent(data(50, ControlEvent.X, 90));
        Assert.InRange(framesUntil(() => tSpy.mGot.Contains("TRIGGER"), 200), 90, 91);
        tSpy.mGot.Clear();
        tTimer.receiveEvent(data(50, ControlEvent.ADDRND, 0.5f));
        // 0.1 s plus up to 0.5 s gives 6 to 36 frames. Afterwards no further event comes within
        // 200 frames, so the timer fires once per setting.
        Assert.InRange(framesUntil(() => tSpy.mGot.Contains("TRIGGER"), 200), 6, 37);
        Assert.Equal(-1, framesUntil(() => tSpy.mGot.Count > 1, 200));
    }

    [Fact]
    public void SpritesTakeTheirSizeFromTheTextureAndAnimateFlipAndFade()
    {
        Sprite tSprite = new Sprite();
        tSprite.loadSprite("finalbutton", 0);
        Assert.True(tSprite.isOk());
        Assert.Equal(500, tSprite.mWidth);
        Assert.Equal(100, tSprite.mHeight);

        // The 500 by 100 texture cut into five tiles gives frames 100 wide.
        tSprite.setAnimHorizontalTiled(5);
        Assert.Equal(100, tSprite.mWidth);
        tSprite.setOffsetTopLeft();
        // Six increments from frame 0 stop at the last frame, 4. incrementL then wraps to 0, and
        // decrement stays at 0. The top-left offset is half a frame: 50 and -50.
        for (int i = 0; i < 6; i++)
        {
            tSprite.increment();
        }
        Assert.Equal(4, tSprite.getFrame());
        Assert.Equal(50, tSprite.mOX);
        Assert.Equal(-50, tSprite.mOY);
        tSprite.incrementL();
        Assert.Equal(0, tSprite.getFrame());
        tSprite.decrement();
        Assert.Equal(0, tSprite.getFrame());
        tSprite.setFrame(3);

        // Frame 3 spans uv 0.6 to 0.8, and flipX swaps the two ends.
        tSprite.flipX();
        tSprite.setAlpha(0.5f);
        StandInLog.Drawn.Clear();
        tSprite.render(new VectF(10, 20));
        Assert.Equal("draw finalbutton at 10,-20 angle 0 size 100x100 offset 50,-50 uv 0.8-0.6 alpha 0.5", StandInLog.Drawn.Single());

        // Scaling scales the offset once, however often the scale is set
        tSprite.setScale(2, 2);
        tSprite.setScale(2, 2);
        StandInLog.Drawn.Clear();
        tSprite.render(new VectF(10, 20));
        Assert.Contains("size 200x200 offset 100,-100 ", StandInLog.Drawn.Single());

        Sprite tMissing = new Sprite();
        tMissing.loadSprite("no_such_art", 0);
        Assert.False(tMissing.isOk());
    }

    static List<float> xs(string aTexture)
    {
        return StandInLog.Drawn.Where(d => d.StartsWith("draw " + aTexture + " "))
            .Select(d => float.Parse(d.Split(' ')[3].Split(',')[0], System.Globalization.CultureInfo.InvariantCulture)).ToList();
    }

    [Fact]
    public void FontWritesAlignedLinesWrapsBoxesAndDrawsUnknownLettersAsSpaces()
    {
        UniFont tFont = new UniFont("font_32_info", "font_32");
        Assert.True(tFont.isOK());
        // Letters are 16 wide and a space is 10. Center starts 16 left of the point and Right
        // starts 32 left.
        Assert.Equal(32, tFont.getTextWidth("AB"));
        Assert.Equal(42, tFont.getTextWidth("A B"));

        StandInLog.Drawn.Clear();
        tFont.write(new VectF(100, 50), "AB");
        tFont.write(new VectF(100, 50), "AB", Align.Center);
        tFont.write(new VectF(100, 50), "AB", Align.Right);
        Assert.Equal(new float[] { 100, 116, 84, 100, 68, 84 }, xs("font_32"));

        StandInLog.Drawn.Clear();
        // The missing letter is drawn as a 10-wide space, so B lands at 126 instead of 132.
        tFont.write(new VectF(100, 50), "A\u0171B");
        Assert.Equal(new float[] { 100, 116, 126 }, xs("font_32"));
        Assert.Contains("size 10x32", StandInLog.Drawn[1]);

        // Three words of 64 in a box 100 wide and 40 high: a word a line, and the third line is past the box
        StandInLog.Drawn.Clear();
        // Two words plus a space need 138 of the 100 available. The 8 draws are four letters on
        // each of the lines at y 0 and 32, and the line at 64 is dropped.
        tFont.write(new VectF(0, 0), new VectF(100, 40), "aaaa bbbb cccc", Align.Left, 1);
        Assert.Equal(8, StandInLog.Drawn.Count);
        Assert.Equal(new[] { "0", "-32" }, StandInLog.Drawn.Select(d => d.Split(' ')[3].Split(',')[1]).Distinct());

        // A word wider than the box breaks at the box's edge and goes on on the next line
        StandInLog.Drawn.Clear();
        tFont.write(new VectF(0, 0), new VectF(100, 40), "aaaaaaaaaa", Align.Left, 1);
        // Six letters take 96 and a seventh would reach 112, so the line breaks after six.
        Assert.Equal(new float[] { 0, 16, 32, 48, 64, 80, 0, 16, 32, 48 }, xs("font_32"));
    }

    [Fact]
    public void SfxLoadsEighteenClipsAndReachesTheRightSource()
    {
        // The SFX value indexes the 18 sources, as the volume set on Cheer2 shows; sources 11, 12
        // and 16 loop.
        GameObject tObject = new GameObject("sound");
        Sfx tSfx = new Sfx(tObject);
        AudioSource[] tSources = tObject.GetComponents<AudioSource>();
        Assert.Equal(18, tSources.Length);
        Assert.All(tSources, s => Assert.NotNull(s.clip));
        Assert.Equal(new[] { 11, 12, 16 }, Enumerable.Range(0, 18).Where(i => tSources[i].loop));

        StandInLog.Played.Clear();
        tSfx.playSFX(SFX.Katt);
        tSfx.stopSFX((int)SFX.Huss);
        tSfx.setSFXVolume((int)SFX.Cheer2, 0.25f);
        Assert.Equal(new[] { "play katt1", "stop huss1" }, StandInLog.Played);
        Assert.Equal(0.25f, tSources[(int)SFX.Cheer2].volume);
    }

    [Fact]
    public void TestSceneTimersPingPongUntilTimerTwentyIsKilled()
    {
        // mTimer is private, so it is read through reflection after each frame.
        Base.cleanup();
        Test tScene = new Test();
        FieldInfo tTimer = typeof(StageTimer).GetField("mTimer", BindingFlags.Instance | BindingFlags.NonPublic);
        StageTimer tTen = (StageTimer)Base.getObject(10);
        StageTimer tTwenty = (StageTimer)Base.getObject(20);
        List<int> tTenStarts = new List<int>();
        List<int> tTwentyStarts = new List<int>();
        float tLastTen = (float)tTimer.GetValue(tTen);
        // A start is a frame in which mTimer grew. Timer 20 is counted from 0, while timer 10 is
        // counted only from the value it had when the scene was built.
        float tLastTwenty = 0;
        List<string> tFrames = new List<string>();
        for (int i = 1; i <= 900; i++)
        {
            tScene.execute();
            StandInLog.Drawn.Clear();
            tScene.render();
            tFrames.Add(StandInLog.Drawn[0]);
            float tNowTen = (float)tTimer.GetValue(tTen);
            float tNowTwenty = (float)tTimer.GetValue(tTwenty);
            if (tNowTen > tLastTen) tTenStarts.Add(i);
            if (tNowTwenty > tLastTwenty) tTwentyStarts.Add(i);
            tLastTen = tNowTen;
            tLastTwenty = tNowTwenty;
            // Object 20 exists through frame 800 and is gone from frame 801.
            Assert.Equal(i <= 800, Base.getObject(20) != null);
        }
        // 10 runs 3 s, then 20 runs 1 s, then 10 again, until 20 is gone
        Assert.Equal(new[] { 180, 420, 660 }, tTwentyStarts.Select(f => (f + 1) / 10 * 10));
        // The rounding (f + 1) / 10 * 10 maps frames 179 to 188 to 180, so small timing shifts
        // still pass.
        Assert.Equal(new[] { 240, 480, 720 }, tTenStarts.Select(f => (f + 1) / 10 * 10));
        Assert.StartsWith("draw finalbutton at 384,-200", tFrames[0]);
        Assert.Contains("uv 0.2-0.4", tFrames[20]);
        Assert.Contains("uv 0-0.2", tFrames[100]);
        Assert.True(StandInLog.Drawn.Count(d => d.StartsWith("draw font_32")) > 50);
    }
}
