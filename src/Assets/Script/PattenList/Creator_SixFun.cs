/*
 * Builds the "Six Fun" stage: three route rules, one final button just left of centre, and six
 * Sword blades (102 to 107). Blades 102, 107, 104 and 106 keep their position and only rotate.
 * Blades 103 and 105 keep a fixed angle and slide 0.391 screen widths along it. Their end position
 * is derived from the start with sine and cosine, so changing mRot0 also moves their end point.
 */
using UnityEngine;

public class Creator_SixFun : StageCreator
{

    public Creator_SixFun()
    {

    }

    public override string getName()
    {
        return "Six Fun";
    }

    public override void createStage()
    {
        // Eighteen ints make three rules of six values for the count of 3. The fourth value of
        // each group (102, 107, 106) and the sixth (104, 104, 103) are ids of Swords created
        // below.
        int[] ruleTable = { 1, 1, 0, 102, 23, 104, 1, 1, 0, 107, 23, 104,
            1, 1, 0, 106, 23, 103};

        // 加载规则预置; 
        RouteManager.mRouteManager.loadRuleTableL(3, ruleTable);

        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2 - Game.mScreenX * 0.02f, Game.mScreenY * 0.479f));

        BladeDesc bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mPos0.set(Game.mScreenX * 0.281f, -Game.mScreenY * 0.042f);
            bd.mPos1.set(Game.mScreenX * 0.281f, -Game.mScreenY * 0.042f);
            // Blades 102 and 107 share the same swing of about 1.649 rad, from 2.7488937 to
            // 4.3982296. They differ in position, in scale (1.0 against 0.8) and in layer.
            bd.mRot0 = 2.7488937f;
            bd.mRot1 = 4.3982296f;
            bd.mLayer = RenderLayer.Layer8;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.8f;
            bd.mPos0.set(Game.mScreenX * 0.906f, -Game.mScreenY * 0.25f);
            bd.mPos1.set(Game.mScreenX * 0.906f, -Game.mScreenY * 0.25f);
            bd.mRot0 = 2.7488937f;
            bd.mRot1 = 4.3982296f;
            bd.mLayer = RenderLayer.Layer7;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(107, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.8f;
            bd.mPos0.set(Game.mScreenX * 0.062f, Game.mScreenY + Game.mScreenY * 0.187f);
            bd.mPos1.set(Game.mScreenX * 0.062f, Game.mScreenY + Game.mScreenY * 0.187f);
            // Blades 104 and 106 share the start angle -0.3926991 and both sit 1.187 screen
            // heights out. Blade 104 turns only about 0.157 rad, while 106 turns about 2.278 rad
            // to 1.8849556.
            bd.mRot0 = -0.3926991f;
            bd.mRot1 = -0.54977876f;
            bd.mLayer = RenderLayer.Layer4;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(104, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.8f;
            bd.mPos0.set(-Game.mScreenX * 0.562f, Game.mScreenY / 2 + Game.mScreenY * 0.125f);
            bd.mRot0 = -1.3744469f;
            bd.mRot1 = -1.3744469f;
            // The end point is the start plus 0.391·mScreenX·(sin θ, cos θ), so the blade slides
            // along its own angle. For example, with a width of 1000 and θ = -1.3744469, sin ≈
            // -0.981 and cos ≈ 0.195, giving an offset of about (-383.5, 76.3).
            bd.mPos1.set(
                bd.mPos0.mX + Game.mScreenX * 0.391f * Mathf.Sin(bd.mRot0),
                bd.mPos0.mY + Game.mScreenX * 0.391f * Mathf.Cos(bd.mRot0)
                );
            bd.mLayer = RenderLayer.Layer3;
            bd.mMoveBackTime = 0.8f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(103, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            // Blade 105 uses the same 0.391-width slide at 1.7671459 rad, starting 1.781 screen
            // widths out. Along with 102, it is one of the two blades here at scale 1.0.
            bd.mPos0.set(Game.mScreenX * 1.781f, Game.mScreenY / 2 - Game.mScreenY * 0.208f);
            bd.mRot0 = 1.7671459f;
            bd.mRot1 = 1.7671459f;
            bd.mPos1.set(
                bd.mPos0.mX + Game.mScreenX * 0.391f * Mathf.Sin(bd.mRot0),
                bd.mPos0.mY + Game.mScreenX * 0.391f * Mathf.Cos(bd.mRot0)
                );
            bd.mLayer = RenderLayer.Layer5;
            bd.mMoveBackTime = 0.8f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(105, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.8f;
            bd.mPos0.set(Game.mScreenX * 0.594f, Game.mScreenY + Game.mScreenY * 0.187f);
            bd.mPos1.set(Game.mScreenX * 0.594f, Game.mScreenY + Game.mScreenY * 0.187f);
            bd.mRot0 = -0.3926991f;
            bd.mRot1 = 1.8849556f;
            bd.mLayer = RenderLayer.Layer6;
            bd.mMoveBackTime = 0.8f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(106, BladeType.Sword, bd);
        }
    }



}
