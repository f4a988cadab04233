/*
 * Builds the "Grid" stage. It loads a three-rule route table into RouteManager, places one final
 * button just above the screen centre, and creates five Sword blades (101, 102, 104, 105, 106).
 * Each blade keeps a fixed angle and slides along one axis from near a screen edge. Only position,
 * rotation and layer differ between the blades.
 */
using UnityEngine;

public class Creator_Grid : StageCreator
{

    public Creator_Grid()
    {

    }

    public override string getName()
    {
        return "Grid";
    }

    public override void createStage()
    {
        // Eighteen ints make three rules of six values, matching the count passed to
        // loadRuleTableL. The fourth value of each group (104, 105, 106) and the sixth (102, 102,
        // 101) are ids of Swords created below.
        int[] ruleTable = { 1, 1, 0, 104, 23, 102, 1, 1, 0, 105, 23, 102,
            1, 1, 0, 106, 23, 101};

        // 加载规则预置; 
        RouteManager.mRouteManager.loadRuleTableL(3, ruleTable);

        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2, Game.mScreenY * 0.479f));

        BladeDesc bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            // Blade 102 sits 0.125 screen widths right of centre at y = mScreenY and moves a
            // further 0.625 screen heights along Y. Blade 101 mirrors it 0.125 left of centre,
            // rotated by π, going from just below y = 0 out to -1.25 screen heights.
            bd.mPos0.set(Game.mScreenX / 2 + Game.mScreenX * 0.125f, Game.mScreenY);
            bd.mPos1.set(Game.mScreenX / 2 + Game.mScreenX * 0.125f, Game.mScreenY + Game.mScreenY * 0.625f);
            bd.mRot0 = 0.0f;
            bd.mRot1 = 0.0f;
            bd.mLayer = RenderLayer.Layer2;
            // All five Swords share scale 1.0, mMoveBackTime 0.6 and mLockTime 0.
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mPos0.set(Game.mScreenX / 2 - Game.mScreenX * 0.125f, -Game.mScreenY * 0.021f);
            bd.mPos1.set(Game.mScreenX / 2 - Game.mScreenX * 0.125f, -Game.mScreenY * 1.25f);
            bd.mRot0 = Mathf.PI;
            bd.mRot1 = Mathf.PI;
            bd.mLayer = RenderLayer.Layer1;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(101, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            // Blades 104 and 105 share an x just left of 0 and a rotation of -π/2, but travel in
            // opposite Y directions: 104 from 0.104 to 2.187 screen heights, and 105 from 0.833
            // down to -0.417.
            bd.mPos0.set(-Game.mScreenX * 0.031f,
                Game.mScreenY * 0.104f);
            bd.mPos1.set(-Game.mScreenX * 0.031f,
                Game.mScreenY * 2.187f);
            bd.mRot0 = -Mathf.PI / 2;
            bd.mRot1 = -Mathf.PI / 2;
            bd.mLayer = RenderLayer.Layer4;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(104, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mPos0.set(-Game.mScreenX * 0.031f, Game.mScreenY * 0.833f);
            bd.mPos1.set(-Game.mScreenX * 0.031f, -Game.mScreenY * 0.417f);
            bd.mRot0 = -Mathf.PI / 2;
            bd.mRot1 = -Mathf.PI / 2;
            bd.mLayer = RenderLayer.Layer5;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(105, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            // Blade 106 starts 1.562 screen widths out at 0.937 of screen height and slides 2.5
            // widths further along X, rotated π/2.
            bd.mPos0.set(Game.mScreenX * 1.562f, Game.mScreenY * 0.937f);
            bd.mPos1.set(Game.mScreenX * 4.062f, Game.mScreenY * 0.937f);
            bd.mRot0 = Mathf.PI / 2;
            bd.mRot1 = Mathf.PI / 2;
            bd.mLayer = RenderLayer.Layer6;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(106, BladeType.Sword, bd);
        }
    }

}
