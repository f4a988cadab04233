/*
 * Builds the "Grid B" stage: six route rules, eight final buttons (ids 10 to 17), four Pin blades
 * and three Sword blades. The Pins (104 to 107) sit at y = mScreenY or just below y = 0 and slide
 * sideways by pinShift on either side of an anchor. The Swords (101 to 103) sit beyond x = 0 or x
 * = mScreenX and slide along Y. Every blade uses mMoveBackTime 0.6 and mLockTime 0, so only
 * position, rotation, scale and layer vary.
 */
using UnityEngine;

public class Creator_GridB : StageCreator
{

    public Creator_GridB()
    {

    }

    public override string getName()
    {
        return "Grid B";
    }

    public override void createStage()
    {
        // 36 ints make six rules of six values, matching the count of 6. The fourth value of each
        // group (104, 105, 106, 107, 103, 101) is a blade id created below. Every group's sixth
        // value is 102, the Sword placed left of x = 0.
        int[] ruleTable = {
            1, 1, 0, 104, 23, 102, 1, 1, 0, 105, 23, 102,
            1, 1, 0, 106, 23, 102, 1, 1, 0, 107, 23, 102,
            1, 1, 0, 103, 23, 102, 1, 1, 0, 101, 23, 102

        };

        // 加载规则预置; 
        RouteManager.mRouteManager.loadRuleTableL(6, ruleTable);

        // One seventh of screen width is used as both the x and y inset. This puts buttons 12 and
        // 14 the same distance from both of their adjacent edges; for example, on a 700-wide
        // screen the margin is 100.
        float buttonMargin = Game.mScreenX / 7;

        // Buttons 10 and 11 sit on the vertical centre line, 0.198 screen heights above and 0.146
        // below the middle.
        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0,
          new VectF(Game.mScreenX / 2, Game.mScreenY / 2 - Game.mScreenY * 0.198f));

        new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2, Game.mScreenY / 2 + Game.mScreenY * 0.146f));


        new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(buttonMargin, buttonMargin));

        new FinalButton(13, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(buttonMargin, Game.mScreenY / 2));

        new FinalButton(14, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(buttonMargin, Game.mScreenY - buttonMargin));

        // The right-hand buttons 15 to 17 are pulled in by different extra amounts (0.125, 0.031
        // and 0.062 of screen width), so unlike 12 to 14 they do not share one x.
        new FinalButton(15, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX - buttonMargin - Game.mScreenX * 0.125f, buttonMargin));

        new FinalButton(16, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX - buttonMargin - Game.mScreenX * 0.031f, Game.mScreenY / 2));

        new FinalButton(17, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX - buttonMargin - Game.mScreenX * 0.062f, Game.mScreenY - buttonMargin));

        // This offset is absolute rather than scaled by screen size, so each Pin's two positions
        // are 480 units apart horizontally at any resolution.
        float pinShift = 240.00002f;


        BladeDesc bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            // Pin 104 is anchored 0.156 widths right of centre at y = mScreenY. Pin 105 mirrors it
            // 0.156 left of centre near y = 0 with rotation π, and Pins 106 and 107 repeat the
            // pattern 0.467 widths out. For example, on a 1000-wide screen Pin 104 goes from x 416
            // to x 896.
            bd.mPos0.set(
                -pinShift +
                Game.mScreenX / 2 + Game.mScreenX * 0.156f,
                Game.mScreenY
                );
            bd.mPos1.set(
                pinShift +
                Game.mScreenX / 2 + Game.mScreenX * 0.156f,
                Game.mScreenY
                );
            bd.mRot0 = 0;
            bd.mRot1 = 0;
            bd.mLayer = RenderLayer.Layer4;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(104, BladeType.Pin, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mPos0.set(
                -pinShift +
                Game.mScreenX / 2 - Game.mScreenX * 0.156f,
                -Game.mScreenY * 0.021f
                );
            bd.mPos1.set(
                pinShift +
                Game.mScreenX / 2 - Game.mScreenX * 0.156f,
                -Game.mScreenY * 0.021f
                );
            bd.mRot0 = Mathf.PI;
            bd.mRot1 = Mathf.PI;
            bd.mLayer = RenderLayer.Layer5;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(105, BladeType.Pin, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mPos0.set(
                -pinShift +
                Game.mScreenX / 2 - Game.mScreenX * 0.467f,
                Game.mScreenY
                );
            bd.mPos1.set(
                pinShift +
                Game.mScreenX / 2 - Game.mScreenX * 0.467f,
                Game.mScreenY
                );
            bd.mRot0 = 0;
            bd.mRot1 = 0;
            bd.mLayer = RenderLayer.Layer6;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(106, BladeType.Pin, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mPos0.set(
                -pinShift +
                Game.mScreenX / 2 + Game.mScreenX * 0.467f,
                -Game.mScreenY * 0.021f
                );
            bd.mPos1.set(
                pinShift +
                Game.mScreenX / 2 + Game.mScreenX * 0.467f,
                -Game.mScreenY * 0.021f
                );
            bd.mRot0 = Mathf.PI;
            bd.mRot1 = Mathf.PI;
            bd.mLayer = RenderLayer.Layer7;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(107, BladeType.Pin, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.8f;
            // Sword 102 (scale 0.8) sits 0.219 widths left of x = 0 and moves from 0.25 to 0.771
            // screen heights. Swords 103 and 101 on the right span 0.5 heights each, shifted down
            // by 0.312 and 0.624, giving 0.562–1.062 and 0.874–1.374.
            bd.mPos0.set(-Game.mScreenX * 0.219f,
                Game.mScreenY / 2 - Game.mScreenY * 0.25f);
            bd.mPos1.set(-Game.mScreenX * 0.219f,
                Game.mScreenY / 2 + Game.mScreenY * 0.271f);
            bd.mRot0 = -Mathf.PI / 2;
            bd.mRot1 = -Mathf.PI / 2;
            bd.mLayer = RenderLayer.Layer2;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.8f;
            bd.mPos0.set(Game.mScreenX + Game.mScreenX * 0.219f,
                        Game.mScreenY / 2 - Game.mScreenY * 0.25f + Game.mScreenY * 0.312f);
            bd.mPos1.set(Game.mScreenX + Game.mScreenX * 0.219f,
       Game.mScreenY / 2 + Game.mScreenY * 0.25f + Game.mScreenY * 0.312f);
            bd.mRot0 = Mathf.PI / 2;
            bd.mRot1 = Mathf.PI / 2;
            bd.mLayer = RenderLayer.Layer3;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(103, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.8f;
            bd.mPos0.set(Game.mScreenX + Game.mScreenX * 0.219f,
                        Game.mScreenY / 2 - Game.mScreenY * 0.25f + Game.mScreenY * 0.624f);
            bd.mPos1.set(Game.mScreenX + Game.mScreenX * 0.219f,
       Game.mScreenY / 2 + Game.mScreenY * 0.25f + Game.mScreenY * 0.624f);
            bd.mRot0 = Mathf.PI / 2;
            bd.mRot1 = Mathf.PI / 2;
            bd.mLayer = RenderLayer.Layer1;
            bd.mMoveBackTime = 0.6f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(101, BladeType.Sword, bd);
        }
    }



}
