/*
 * A blade's pose is a point between two end poses: mT in [0, 1] blends position and rotation, and
 * mSpin is added on top. execute runs a state machine each frame. NOP waits out mLocked,
 * Controlled follows the finger taken in grab, Auto slides toward mAutoTarget, Locked counts down,
 * and Hit freezes the blade. Reaching the end locks it and sends LOCK; coming back to the start
 * sends RESET. BladeGame calls grab and setHit, and after execute it reads mMoved and covers to
 * find the fingers a blade has struck.
 */
using UnityEngine;

public class Blade : Base
{
    Sprite mSprite;
    BladeState mState;

    VectF mPos0;
    VectF mPos1;
    float mRot0;
    float mRot1;
    float mScale;
    RenderLayer mLayer;
    float mLockTime;
    float mMoveBackTime;
    /// <summary>
    /// Seconds left before the blade starts. Above 0, the blade begins in NOP and counts this down.
    /// </summary>
    float mLocked;
    bool mAuto;
    bool mSilent;
    /// <summary>
    /// Radians added to mSpin every frame unless the blade is hit; mSpin is never wrapped.
    /// </summary>
    float mJustRot;

    // Pose: t in [0,1] between pos0/rot0 and pos1/rot1, plus the spin
    float mT;
    float mSpin;
    VectF mPos = new VectF();
    float mRot;
    public bool mMoved;

    /// <summary>
    /// Seconds left in the Locked state; an UNLOCK event sets it to 0.
    /// </summary>
    float mLockTimer;
    /// <summary>
    /// 1 moves the blade toward pos1/rot1, and 0 moves it back.
    /// </summary>
    float mAutoTarget;

    /// <summary>
    /// Index into Game.mInput of the finger holding this blade, or −1 for none.
    /// </summary>
    public int mFinger = -1;
    /// <summary>
    /// Snapshot taken in grab; drags are measured from it, so the blade doesn't jump to the finger.
    /// </summary>
    float mGrabT;
    VectF mGrabPos = new VectF();
    float mGrabAngle;

    /// <summary>
    /// A non-zero value is the id of a master blade whose mT this blade copies, and it also blocks
    /// grabbing.
    /// </summary>
    ushort mLinkId;
    bool mInvLink;
    bool mUntouchable;

    float mOffsetX;
    float mOffsetY;

    public Blade(ushort aId, BladeType aType, BladeDesc aDesc)
        : base(aId, ExecuteLayer.Layer1, aDesc.mLayer)
    {
        // The positions are copied, so stages that pass one VectF as both ends, or reuse it later,
        // don't share it with the blade.
        mPos0 = new VectF(aDesc.mPos0);
        mPos1 = new VectF(aDesc.mPos1);
        mRot0 = aDesc.mRot0;
        mRot1 = aDesc.mRot1;
        mScale = aDesc.mScale;
        mLayer = aDesc.mLayer;
        mLockTime = aDesc.mLockTime;
        mMoveBackTime = aDesc.mMoveBackTime;
        mLocked = aDesc.mLocked;
        mAuto = aDesc.mAuto;
        mSilent = aDesc.mSilent;
        mJustRot = aDesc.mJustRot;
        mState = (mLocked > 0) ? BladeState.NOP : BladeState.Wait;

        mSprite = new Sprite();
        mSprite.loadSprite("blade_" + aType.ToString().ToLower(), 0);
        mSprite.setScale(mScale, mScale);
        if (aDesc.mFlip)
        {
            mSprite.flipX();
        }
        // A guillotine hangs along +(sin r, cos r) from its position, every other blade along -(sin r, cos r)
        mOffsetX = 0;
        // Half the sprite height shifts the sprite so that its end, not its middle, sits on mPos.
        mOffsetY = ((aType == BladeType.Guillotine) ? -0.5f : 0.5f) * mSprite.mHeight;
        mSprite.setOffset(mOffsetX, mOffsetY);
        // Sets mPos and mRot before the first execute, because covers and fingerAngle read them.
        updatePose();
    }

    public RenderLayer getLayer()
    {
        return mLayer;
    }

    public bool canGrab()
    {
        // Linked and auto blades move only by other means. A blade that is controlled, locked, hit
        // or still in NOP can't be taken.
        return !mAuto && !mUntouchable && (mLinkId == 0)
            && ((mState == BladeState.Wait) || (mState == BladeState.Auto));
    }

    public void grab(int aFinger)
    {
        InputData tIn = Game.mGame.mInput[aFinger];
        mFinger = aFinger;
        mState = BladeState.Controlled;
        mGrabT = mT;
        mGrabPos.set(tIn.mIPosX, tIn.mIPosY);
        mGrabAngle = fingerAngle(tIn);
        send(ControlEvent.TOUCHED);
    }

    public void setHit()
    {
        mState = BladeState.Hit;
        // Hit has no case in execute, so from now on the blade neither moves nor spins.
        mFinger = -1;
    }

    // Is the point inside the rectangle the sprite draws?
    public bool covers(float aX, float aY)
    {
        PosSize tRect = mSprite.getPosRect();
        float tDX = aX - mPos.mX;
        float tDY = aY - mPos.mY;
        float tC = Mathf.Cos(mRot);
        float tS = Mathf.Sin(mRot);
        // Rotates the offset by mRot into the sprite's frame; the minus makes local y grow along
        // −(sin r, cos r). For example, with rotation 0 a point 100 units above mPos gives (0,
        // 100).
        float tLX = tC * tDX - tS * tDY;
        float tLY = -(tS * tDX + tC * tDY);
        // The rect's centre and size are in sprite units, so both are multiplied by mScale.
        return (Mathf.Abs(tLX - tRect.mX * mScale) <= tRect.mWidth * mScale / 2.0f)
            && (Mathf.Abs(tLY - tRect.mY * mScale) <= tRect.mHeight * mScale / 2.0f);
    }

    public override void receiveEvent(ControlData aControlData)
    {
        switch ((ControlEvent)aControlData.mEvent)
        {
            case ControlEvent.UNLOCK:
                // A blade still in NOP starts now. One in Wait, Controlled, Auto or Hit ignores
                // UNLOCK.
                if (mState == BladeState.NOP)
                {
                    unlock();
                }
                else if (mState == BladeState.Locked)
                {
                    // The lock runs out in this blade's next execute (TRIGGER, then back); sent from here,
                    // TRIGGER would change the event that the routes are still handing on
                    mLockTimer = 0;
                }
                break;
            case ControlEvent.GOEND:
                // Blades that are controlled, locked, in NOP or hit ignore GOEND.
                if ((mState == BladeState.Wait) || (mState == BladeState.Auto))
                {
                    mState = BladeState.Auto;
                    mAutoTarget = 1;
                }
                break;
            case ControlEvent.LINK:
                // The link lasts until the next LINK or INVLINK, and a value of 0 unlinks.
                mLinkId = (ushort)aControlData.mValue;
                mInvLink = false;
                break;
            case ControlEvent.INVLINK:
                mLinkId = (ushort)aControlData.mValue;
                mInvLink = true;
                break;
            case ControlEvent.UNTOUCHABLE:
                mUntouchable = aControlData.mValue != 0;
                break;
            case ControlEvent.X:
                mOffsetX = aControlData.mValue;
                mSprite.setOffset(mOffsetX, mOffsetY);
                break;
            case ControlEvent.Y:
                mOffsetY = aControlData.mValue;
                mSprite.setOffset(mOffsetX, mOffsetY);
                break;
            case ControlEvent.INCREASE:
                mOffsetY += aControlData.mValue;
                mSprite.setOffset(mOffsetX, mOffsetY);
                break;
        }
    }

    public override void execute()
    {
        // The pose before this frame, compared at the end to set mMoved.
        float tX = mPos.mX;
        float tY = mPos.mY;
        float tR = mRot;

        if (mState != BladeState.Hit)
        {
            mSpin += mJustRot;
        }

        switch (mState)
        {
            case BladeState.NOP:
                mLocked -= Game.DT;
                if (mLocked <= 0)
                {
                    unlock();
                }
                break;
            case BladeState.Controlled:
                control();
                break;
            case BladeState.Locked:
                // With mLockTime 0, the lock lasts a single frame.
                mLockTimer -= Game.DT;
                if (mLockTimer <= 0)
                {
                    goBack();
                    // The blade is already heading back when TRIGGER goes out.
                    send(ControlEvent.TRIGGER);
                }
                break;
            case BladeState.Auto:
                moveAuto();
                break;
        }

        // Only a resting linked blade follows its master. If getObject gives null or a non-Blade,
        // mT stays as it is.
        if ((mLinkId != 0) && (mState == BladeState.Wait))
        {
            Blade tMaster = Base.getObject(mLinkId) as Blade;
            if (tMaster != null)
            {
                mT = mInvLink ? 1.0f - tMaster.mT : tMaster.mT;
            }
        }

        updatePose();
        // The comparison is exact, so any change, even spin alone, counts as a move for
        // BladeGame's hit test.
        mMoved = (tX != mPos.mX) || (tY != mPos.mY) || (tR != mRot);
    }

    public override void render()
    {
        mSprite.setRotation(-mRot);
        mSprite.render(mPos);
    }

    void control()
    {
        InputData tIn = Game.mGame.mInput[mFinger];
        // The finger has lifted. At 0.999 or more it counts as reaching the end; below that the
        // blade slides back.
        if (tIn.mState == TouchEvent.Cancel)
        {
            mFinger = -1;
            if (mT >= 0.999f)
            {
                lockIt();
            }
            else
            {
                goBack();
            }
            return;
        }

        // For a sliding blade, mT changes by the finger's travel projected on the axis and divided
        // by the axis length squared.
        VectF tAxis = mPos1 - mPos0;
        float tLen2 = tAxis.getLen2();
        if (tLen2 > VectF.ZERO)
        {
            VectF tMove = new VectF(tIn.mIPosX - mGrabPos.mX, tIn.mIPosY - mGrabPos.mY);
            mT = clamp01(mGrabT + (tMove * tAxis) / tLen2);
        }
        else if (mRot1 != mRot0)
        {
            // Round the position: follow the finger's angle, frame by frame
            float tAngle = fingerAngle(tIn);
            float tDelta = tAngle - mGrabAngle;
            // Wrapping the delta keeps a crossing of the ±π seam small: going from 3.1 to −3.1
            // gives about 0.083, not −6.2.
            while (tDelta > Mathf.PI)
            {
                tDelta -= 2 * Mathf.PI;
            }
            while (tDelta < -Mathf.PI)
            {
                tDelta += 2 * Mathf.PI;
            }
            // Taking the new angle as the base each frame lets turns add up past half a circle.
            mGrabAngle = tAngle;
            // Dividing by rot1 − rot0 keeps the sign right when the blade opens toward a smaller
            // angle, as in Ep1_Fan.
            mT = clamp01(mT + tDelta / (mRot1 - mRot0));
        }
    }

    void moveAuto()
    {
        // Covers the full travel in mMoveBackTime seconds; 0.6 s is 1/36 per frame, about 36
        // frames, and a value of 0 or less jumps in one frame.
        float tStep = (mMoveBackTime > 0) ? Game.DT / mMoveBackTime : 1.0f;
        if (mAutoTarget > 0)
        {
            mT += tStep;
            if (mT >= 1)
            {
                lockIt();
            }
        }
        else
        {
            mT -= tStep;
            if (mT <= 0)
            {
                // Back at the start, the blade rests in Wait and sends RESET, which makes it
                // grabbable again.
                mT = 0;
                mState = BladeState.Wait;
                send(ControlEvent.RESET);
            }
        }
    }

    void lockIt()
    {
        // Snaps mT to exactly 1, whether the blade got here by finger, by auto move or by
        // overshooting.
        mT = 1;
        mState = BladeState.Locked;
        mLockTimer = mLockTime;
        if (!mSilent)
        {
            Game.mGame.playSFX(SFX.Katt);
        }
        send(ControlEvent.LOCK);
    }

    void goBack()
    {
        mState = BladeState.Auto;
        mAutoTarget = 0;
        if (!mSilent)
        {
            Game.mGame.playSFX(SFX.Move);
        }
    }

    void unlock()
    {
        mLocked = 0;
        mState = BladeState.Wait;
        send(ControlEvent.RESET);
    }

    void send(ControlEvent aEvent)
    {
        // The event is set on the object before its control data is taken, so the data carries it.
        setEvent(aEvent);
        sendEvent(getControlData());
    }

    void updatePose()
    {
        mPos.set(mPos0 + (mPos1 - mPos0) * mT);
        // Spin is added after the blend, so a spinning blade still slides along its axis.
        mRot = mRot0 + (mRot1 - mRot0) * mT + mSpin;
    }

    // The rotation at which the blade would point at the finger
    float fingerAngle(InputData aIn)
    {
        // The arguments are x then y, the reverse of the usual y then x, so the result follows the
        // (sin r, cos r) convention used in covers.
        return Mathf.Atan2(mPos.mX - aIn.mIPosX, mPos.mY - aIn.mIPosY);
    }

    static float clamp01(float aValue)
    {
        return (aValue < 0) ? 0 : ((aValue > 1) ? 1 : aValue);
    }
}
