/*
 * Keeps a static registry of level builders. Each subclass instance adds itself to a shared list
 * when it is constructed, and init builds one instance of each subclass in a fixed order. The list
 * position gives a stage its index, which getStagecount and getStageName read. createStage finds a
 * builder by its display name and runs its overridden createStage, which places buttons and blades
 * through FinalButton, RouteManager and BladeGame. init must run before any lookup, and running it
 * again appends a second set of entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StageCreator
{
    public StageCreator() {
        // Builders enter mRoot only through this line, and every subclass constructor implicitly
        // chains to it. A subclass that init never constructs is never listed.
        mRoot.Add(this);
    }
    
    ////////////////////////////////////////////////////////////////////////////
    private static List<StageCreator> mRoot = new List<StageCreator>();
    /// <summary>
    /// Each entry's index is its numbered position here minus one; for example,
    /// Creator_TutorialMove is second and sits at index 1.
    /// </summary>
    public static void init() {
        /*01*/new Creator_Dumb();
        /*02*/new Creator_TutorialMove();
        /*03*/new Creator_OneGuillotine();
        /*04*/new Creator_OneKnife();
        /*05*/new Creator_TwoGuillotinesOneBlade();
        /*06*/new Creator_TwoScissors();
        /*07*/new Creator_ScissorTwoButtons();
        /*08*/new Creator_Linked();
        /*09*/new Creator_FourBlades();
        /*10*/new Creator_ScissorClockwork();
        /*11*/new Creator_SixBall();
        /*12*/new Creator_LinkedTwo();
        /*13*/new Creator_FourBladesFun();
        /*14*/new Creator_Radial();
        /*15*/new Creator_TwoSwords();
        /*16*/new Creator_DoNot();
        /*17*/new Creator_FourBladesCross();
        /*18*/new Creator_Butterflies();
        /*19*/new Creator_PendulumB();
        /*20*/new Creator_BlendeB();
        /*21*/new Creator_FourBladesClockwork();
        /*22*/new Creator_FourBladesRot();
        /*23*/new Creator_TwoBladesCombo();
        /*24*/new Creator_LinkedThree();
        /*25*/new Creator_NineB();
        /*26*/new Creator_TwoScissorsClockwork();
        /*27*/new Creator_FiveBlades();
        /*28*/new Creator_SixBladesClockwork();
        /*29*/new Creator_Harmonika();
        /*30*/new Creator_TwoScissorsFun();
        /*31*/new Creator_Cross4();
        /*32*/new Creator_Snake();
        /*33*/new Creator_FiveToOne();
        /*34*/new Creator_Marocco();
        /*35*/new Creator_Comb();
        /*36*/new Creator_Clock();
        /*37*/new Creator_Diagonal();
        /*38*/new Creator_XFour();
        /*39*/new Creator_SixFun();
        /*40*/new Creator_FiveBladesoneGuillotine();
        /*41*/new Creator_GridB();
        /*42*/new Creator_Overlap();
        /*43*/new Creator_Pendulum();
        /*44*/new Creator_Blende();
        /*45*/new Creator_Grid();
        /*46*/new Creator_SixBladesOnePin();
        /*47*/new Creator_BigCissors();
        /*48*/new Creator_What();
        /*49*/new Creator_doNotLock();
        /*50*/new Creator_slowMotion();
        /*51*/new Creator_linkedTwo();
        /*52*/new Creator_tulip();
        /*53*/new Creator_pivot();
        /*54*/new Creator_triRot();
        /*55*/new Creator_nine();
        /*56*/new Creator_sixPin();
        /*57*/new Creator_waves();
        /*58*/new Creator_multiRot();
        /*59*/new Creator_staticBlades();
        /*60*/new Creator_Fan();
        /*61*/new Creator_wiper();
        /*62*/new Creator_Ep1_Intro();
        /*63*/new Creator_Ep1_Order();
        /*64*/new Creator_Ep1_BeQuick();
        /*65*/new Creator_Ep1_OpenTwice();
        /*66*/new Creator_Ep1_Propellers();
        /*67*/new Creator_Ep1_CrazyBlade();
        /*68*/new Creator_Ep1_Hard2Open();
        /*69*/new Creator_Ep1_DoubleLink();
        /*70*/new Creator_Ep1_Chaos();
        /*71*/new Creator_Ep1_Flower();
        /*72*/new Creator_Ep1_Comb();
        /*73*/new Creator_Ep1_Blende();
        /*74*/new Creator_Ep1_FindOut();
        /*75*/new Creator_Ep1_Gate();
        /*76*/new Creator_Ep1_Fan();
        /*77*/new Creator_Ep1_Metronome();
        /*78*/new Creator_Ep1_BitTer();
        /*79*/new Creator_Ep1P_Scrub();
        /*80*/new Creator_Ep1P_OpenBits();
        /*81*/new Creator_Ep1P_OnlyOne();
        /*82*/new Creator_Ep1P_ClockBit();
        /*83*/new Creator_Ep1P_SwordV();
        /*84*/new Creator_Ep1P_LinkedBlades();
        /*85*/new Creator_Ep1P_LinkedSwords();
    }
    ////////////////////////////////////////////////////////////////////////////
    
    public static int getStagecount() {
        // Returns zero until init has run.
        return mRoot.Count;
    }
    
    /// <summary>
    /// aNdx must be in 0..getStagecount()-1, or the List indexer throws.
    /// </summary>
    public static string getStageName(int aNdx) {
        return mRoot[aNdx].getName();
    }
    
    /// <summary>
    /// A linear scan that runs only the first builder whose name matches exactly, case-sensitive.
    /// An unknown name does nothing, and a null aName throws on Equals.
    /// </summary>
    public static void createStage(string aName) {
        foreach(StageCreator lCreator in mRoot)
        {
            if(aName.Equals(lCreator.getName()))
            {
                lCreator.createStage();
                return;
            }
        }
    }
    
    /// <summary>
    /// This is the base default. An entry returning null here never matches in createStage, because
    /// string.Equals(null) is false.
    /// </summary>
    public virtual string getName() { return null; }
    public virtual void createStage() { }
}

public class Creator_Dumb : StageCreator
{
    public Creator_Dumb() {
    }
    
    public override string getName() {
        return "Dumb";
    }
    
    public override void createStage() {
        // Places the stage's only element, horizontally centred, at 0.488 of the screen height.
        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2.0f, Game.mScreenY*0.488f));
    }
}
    
public class Creator_TutorialMove : StageCreator
{
    public Creator_TutorialMove() {
    }
    
    public override string getName() {
        return "Tutorial Move";
    }
    
    public override void createStage() {
        
        BladeDesc lDesc0 = new BladeDesc();

        int[] lRuleTable = new int[]{
            1,
            1,
            0,   102,    18,
            0,   102,    13,
            0,   102,    19,
            0,
        };
        // The table is loaded into RouteManager before any blade is created, and its values are
        // passed through unchanged.
        RouteManager.mRouteManager.loadRuleTableL(2, lRuleTable);
        
        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2.0f, Game.mScreenY*0.488f));
        
        ////////////
        if(lDesc0!=null)
        {
            lDesc0.mScale = 1.0f;
            // Start and end differ only in Y. With mScreenY = 1000, the blade goes from y 1354 to
            // 1979, both beyond mScreenY.
            lDesc0.mPos0 = new VectF(Game.mScreenX/2.0f, Game.mScreenY*1.354f);
            lDesc0.mPos1 = new VectF(Game.mScreenX/2.0f, Game.mScreenY*1.979f);
            // Mathf.PI is 180 degrees in radians. Because mRot0 equals mRot1, the blade keeps this
            // orientation along its whole path.
            lDesc0.mRot0 = Mathf.PI;
            lDesc0.mRot1 = Mathf.PI;
            lDesc0.mLayer        = RenderLayer.Layer2;
            lDesc0.mLockTime = 0.0f;
            lDesc0.mLocked = 9999999.0f;
            lDesc0.mAuto = true;
            lDesc0.mSilent = true;
            lDesc0.mMoveBackTime = 1.2f;
            BladeGame.mBladeGame.createBlade(102, BladeType.Guillotine, lDesc0);
        }
    }
}

public class Creator_OneGuillotine : StageCreator
{
    public Creator_OneGuillotine() {
    }
    
    public override string getName() {
        return "One Guillotine";
    }
    
    public override void createStage() {
        BladeDesc lDesc0 = new BladeDesc();
        
        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2.0f, Game.mScreenY*0.488f));
        
        if(lDesc0!=null)
        {
            lDesc0.mScale = 1.0f;
            // Negative factors put both endpoints outside 0..mScreenY. With mScreenY = 1000, the
            // blade runs between y -625 and -918.
            lDesc0.mPos0 = new VectF(Game.mScreenX/2.0f,    -Game.mScreenY*0.625f);
            lDesc0.mPos1 = new VectF(Game.mScreenX/2.0f,    -Game.mScreenY*0.918f);
            lDesc0.mRot0 = 0.0f;
            lDesc0.mRot1 = 0.0f;
            lDesc0.mLayer       = RenderLayer.Layer1;
            lDesc0.mLockTime    = 0.0f;
            lDesc0.mMoveBackTime = 0.5f;
            lDesc0.mFlip = true;
            BladeGame.mBladeGame.createBlade(101, BladeType.Guillotine, lDesc0);
        }
    }
}

public class Creator_OneKnife : StageCreator
{
    public Creator_OneKnife() {
    }
    
    public override string getName() {
        return "One Knife";
    }
    
    public override void createStage() {
        
        BladeDesc lDesc0 = new BladeDesc();
        
        // This stage has two FinalButtons, ids 10 and 11: one at 0.839 and 0.264 of the screen
        // size, the other at the usual centre spot.
        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.839f, Game.mScreenY*0.264f));
        new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2.0f, Game.mScreenY*0.488f));
        
        if(lDesc0!=null)
        {
            lDesc0.mScale = 0.9f;
            // mPos0 and mPos1 are identical, so this blade does not travel and only its rotation
            // changes.
            lDesc0.mPos0 = new VectF(Game.mScreenX*0.435f, Game.mScreenY*0.967f);
            lDesc0.mPos1 = new VectF(Game.mScreenX*0.435f, Game.mScreenY*0.967f);
            lDesc0.mRot0 = 0.0f;
            // -PI/6 is -30 degrees, so the blade turns from 0 to -30 degrees about a fixed point.
            lDesc0.mRot1 = -Mathf.PI/6.0f;
            lDesc0.mLayer       = RenderLayer.Layer1;
            lDesc0.mLockTime    = 0.0f;
            lDesc0.mMoveBackTime = 0.6f;
            BladeGame.mBladeGame.createBlade(101, BladeType.Base, lDesc0);
        }
    }
}
