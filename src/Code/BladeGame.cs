/*
 * Owns the blades and buttons of the stage in play. startStage clears the previous stage, runs the
 * stage script, then fires STAGEINIT through the route manager. execute, called once per frame by
 * Game, hands new touches to blades and runs every object. It ends the round when a blade strikes
 * a finger and reports a clear once every button is open.
 */
using System.Collections.Generic;

public class BladeGame
{
    /// <summary>
    /// Set by the constructor; stage scripts and FinalButton reach the game through it.
    /// </summary>
    public static BladeGame mBladeGame;
    // Set by the level select: a level's index, 1000 and above for a locked page, -1 for none
    public static int mRequestedStage = -1;

    /// <summary>
    /// Seconds between a hit and the stage restarting, which is 60 frames at Game.DT.
    /// </summary>
    const float RESTART_TIME = 1.0f;

    List<Blade> mBlades = new List<Blade>();
    List<FinalButton> mButtons = new List<FinalButton>();
    int mStage = -1;
    float mRestartTimer;

    public BladeGame()
    {
        mBladeGame = this;
    }

    public Blade createBlade(int aId, BladeType aType, BladeDesc aDesc)
    {
        Blade tBlade = new Blade((ushort)aId, aType, aDesc);
        mBlades.Add(tBlade);
        return tBlade;
    }

    public void addButton(FinalButton aButton)
    {
        mButtons.Add(aButton);
    }

    public void startStage(int aStage)
    {
        mStage = aStage;
        mRestartTimer = 0;
        // Old objects, lists and rules go before the script runs, because FinalButton's
        // constructor and createBlade add to these lists.
        Base.cleanup();
        mBlades.Clear();
        mButtons.Clear();
        RouteManager.mRouteManager.removeRuleTableL();
        StageCreator.createStage(StageCreator.getStageName(aStage));

        ControlData tInit = new ControlData();
        tInit.mId = 1;
        tInit.mEvent = (ushort)ControlEvent.STAGEINIT;
        RouteManager.mRouteManager.processEvent(tInit);
        RouteManager.mRouteManager.processInitEvents();
    }

    // One frame of play; true once the stage is cleared
    public bool execute()
    {
        // During the countdown play is frozen, and afterwards the same stage index restarts.
        if (mRestartTimer > 0)
        {
            mRestartTimer -= Game.DT;
            if (mRestartTimer <= 0)
            {
                startStage(mStage);
            }
            return false;
        }

        InputData[] tInput = Game.mGame.mInput;
        for (int i = 0; i < tInput.Length; i++)
        {
            // A mUserFlag of 0 skips fingers that already hold a blade. Setting it to 1 also stops
            // FinalButton from counting this finger as pressing.
            if ((tInput[i].mState == TouchEvent.Begin) && (tInput[i].mUserFlag == 0))
            {
                Blade tBlade = getTopBlade(tInput[i].mIPosX, tInput[i].mIPosY);
                if ((tBlade != null) && tBlade.canGrab())
                {
                    tInput[i].mUserFlag = 1;
                    tBlade.grab(i);
                }
            }
        }

        // Grabs happen before objects run, so a grabbed blade follows its finger in the same
        // frame.
        Base.executeLayers();

        // Only blades that moved this frame can strike, so a resting blade that lies over a finger
        // doesn't.
        foreach (Blade tBlade in mBlades)
        {
            if (!tBlade.mMoved)
            {
                continue;
            }
            for (int i = 0; i < tInput.Length; i++)
            {
                // The finger holding the blade is exempt, and so are fingers in the Cancel state.
                if ((tInput[i].mState != TouchEvent.Cancel) && (i != tBlade.mFinger)
                    && tBlade.covers(tInput[i].mIPosX, tInput[i].mIPosY))
                {
                    Game.mGame.playSFX(SFX.Pain1);
                    Game.mGame.playSFX(SFX.Squish);
                    tBlade.setHit();
                    mRestartTimer = RESTART_TIME;
                    return false;
                }
            }
        }

        // Any button still not open keeps the stage going; a stage with no buttons clears on its
        // first frame.
        foreach (FinalButton tButton in mButtons)
        {
            if (!tButton.isOpen())
            {
                return false;
            }
        }
        Game.mGame.playSFX(SFX.Cheer1);
        Game.mSavedData.setBit(mStage);
        return true;
    }

    public bool isCovered(float aX, float aY)
    {
        return getTopBlade(aX, aY) != null;
    }

    // The blade drawn on top at that point
    Blade getTopBlade(float aX, float aY)
    {
        Blade tTop = null;
        foreach (Blade tBlade in mBlades)
        {
            // The >= lets a later-created blade win a tie on the same layer.
            if (tBlade.covers(aX, aY) && ((tTop == null) || (tBlade.getLayer() >= tTop.getLayer())))
            {
                tTop = tBlade;
            }
        }
        return tTop;
    }
}
