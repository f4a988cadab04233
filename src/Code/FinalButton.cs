/*
 * A button the player must hold until its five-frame animation runs through. execute looks for a
 * finger that is on the button, not holding a blade and not under one. The first such frame sends
 * START, then the sprite steps a frame every 0.1 s. On the last frame the button turns Done, plays
 * a sound and sends READY. Letting go earlier drops it back to frame 0. RESET makes it pressable
 * again, and MODE decides whether BladeGame waits for it.
 */
using UnityEngine;

public class FinalButton : Base
{
    /// <summary>
    /// The sprite goes from frame 0 to frame 4 in four steps of 0.1 s, about 0.4 s of holding after
    /// the press.
    /// </summary>
    const int FRAMES = 5;
    const float FRAME_TIME = 0.1f;

    Sprite mSprite;
    VectF mPos;
    FB_State mState = FB_State.Active;
    // MODE 0 makes it a switch that doesn't count for the clear
    bool mCounts = true;
    bool mPressed;
    float mFrameTimer;

    public FinalButton(ushort aId, ExecuteLayer aExecuteLayer, RenderLayer aRenderLayer, VectF aPos)
        : base(aId, aExecuteLayer, aRenderLayer)
    {
        mPos = new VectF(aPos);
        mSprite = new Sprite();
        mSprite.loadSprite("finalbutton", 0);
        mSprite.setAnimHorizontalTiled(FRAMES);
        // BladeGame must already be built, and startStage must have cleared its list, before a
        // stage script creates buttons.
        BladeGame.mBladeGame.addButton(this);
    }

    public bool isOpen()
    {
        return !mCounts || (mState == FB_State.Done);
    }

    public override void receiveEvent(ControlData aControlData)
    {
        switch ((ControlEvent)aControlData.mEvent)
        {
            case ControlEvent.MODE:
                mCounts = aControlData.mValue != 0;
                break;
            case ControlEvent.RESET:
                mState = FB_State.Active;
                mPressed = false;
                mSprite.setFrame(0);
                break;
        }
    }

    public override void execute()
    {
        // Done lasts until a RESET event.
        if (mState != FB_State.Active)
        {
            return;
        }
        if (!isHeld())
        {
            if (mPressed)
            {
                // Releasing sends no event; the progress just starts over.
                mPressed = false;
                mSprite.setFrame(0);
            }
            return;
        }
        if (!mPressed)
        {
            mPressed = true;
            mFrameTimer = 0;
            send(ControlEvent.START);
            return;
        }
        mFrameTimer += Game.DT;
        if (mFrameTimer >= FRAME_TIME)
        {
            // Subtracting instead of zeroing carries the leftover time into the next step.
            mFrameTimer -= FRAME_TIME;
            mSprite.increment();
            if (mSprite.getFrame() == FRAMES - 1)
            {
                mState = FB_State.Done;
                Game.mGame.playSFX(SFX.Ready);
                send(ControlEvent.READY);
            }
        }
    }

    public override void render()
    {
        mSprite.render(mPos);
    }

    // A free finger within half a frame that no blade covers
    bool isHeld()
    {
        foreach (InputData tIn in Game.mGame.mInput)
        {
            // The finger must be within half the sprite's size each way, unscaled and centred on
            // mPos.
            if ((tIn.mState != TouchEvent.Cancel) && (tIn.mUserFlag == 0)
                && (Mathf.Abs(tIn.mIPosX - mPos.mX) <= mSprite.mWidth / 2.0f)
                && (Mathf.Abs(tIn.mIPosY - mPos.mY) <= mSprite.mHeight / 2.0f)
                && !BladeGame.mBladeGame.isCovered(tIn.mIPosX, tIn.mIPosY))
            {
                return true;
            }
        }
        return false;
    }

    void send(ControlEvent aEvent)
    {
        setEvent(aEvent);
        sendEvent(getControlData());
    }
}
