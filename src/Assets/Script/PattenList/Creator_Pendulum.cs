/// <summary>
/// Builds the "Pendulum" stage: two route rules that refer to blade 108, two final buttons on the
/// vertical centre line, and five blades. Blade 108 is a Sword at the top centre with mAuto and
/// mSilent set that swings between two angles without moving. Swords 101 and 102 slide horizontally
/// outward beyond the right and left edges at 0.732 of screen height, level with button 11. Base
/// blades 103 and 104 stay in place and each turns 0.5 rad.
/// </summary>
public class Creator_Pendulum : StageCreator
{


    public Creator_Pendulum()
    {

    }

    public override string getName()
    {
        return "Pendulum";
    }

    public override void createStage()
    {
        // Twelve ints make two rules of six values for the count of 2. The swinging blade's id 108
        // appears three times.
        int[] ruleTable = {
            1, 1, 0, 108, 18, 0, 108, 13, 0, 108, 19, 0 };

        // 加载规则预置; 
        RouteManager.mRouteManager.loadRuleTableL(2, ruleTable);

        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2, Game.mScreenY * 0.488f));

        new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0,
           new VectF(Game.mScreenX / 2, Game.mScreenY * 0.732f));


        BladeDesc bd = new BladeDesc();

        if (bd != null)
        {
            // 顶部锤子;
            bd.mScale = 1.1f;
            // The position does not change, so the swing comes only from rotation. It runs from
            // π/2 + 0.3 to 3π/2 - 0.3 rad, a span of about 2.54 rad symmetric about π. Its
            // mMoveBackTime of 1.9 is the longest in this stage.
            bd.mPos0.set(Game.mScreenX / 2, -Game.mScreenY * 0.098f);
            bd.mPos1.set(Game.mScreenX / 2, -Game.mScreenY * 0.098f);
            bd.mRot0 = 1.8707964f;
            bd.mRot1 = 4.412389f;
            bd.mLayer = RenderLayer.Layer8;
            bd.mMoveBackTime = 1.9f;
            bd.mLockTime = 0.0f;
            bd.mLocked = 9999999f;

            bd.mAuto = true;
            bd.mSilent = true;

            BladeGame.mBladeGame.createBlade(
                108,
                BladeType.Sword,
                bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.6f;
            // Sword 101 moves along X from 1.216 to 1.607 screen widths at a fixed height, rotated
            // π/2. Sword 102 mirrors it on the negative side with -π/2. For example, on a
            // 1000-wide screen 101 goes from x 1216 to x 1607.
            bd.mPos0.set((Game.mScreenX / 2) + Game.mScreenX * 0.716f, Game.mScreenY * 0.732f);
            bd.mPos1.set((Game.mScreenX / 2) + Game.mScreenX * 1.107f, Game.mScreenY * 0.732f);
            bd.mRot0 = 1.5707964f;
            bd.mRot1 = 1.5707964f;
            bd.mLayer = RenderLayer.Layer1;
            bd.mMoveBackTime = 1.0f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(
                101,
                BladeType.Sword,
                bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.6f;
            bd.mPos0.set((Game.mScreenX / 2) - Game.mScreenX * 0.716f, Game.mScreenY * 0.732f);
            bd.mPos1.set((Game.mScreenX / 2) - Game.mScreenX * 1.107f, Game.mScreenY * 0.732f);
            bd.mRot0 = -1.5707964f;
            bd.mRot1 = -1.5707964f;
            bd.mLayer = RenderLayer.Layer2;
            bd.mMoveBackTime = 1.0f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(
                102,
                BladeType.Sword,
                bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.6f;
            // Base blades 103 and 104 sit on opposite sides 0.586 widths from centre, but at
            // different heights (0.420 and 0.52). Each turns 0.5 rad from its start angle, and
            // only 104 has mFlip.
            bd.mPos0.set((Game.mScreenX / 2) - Game.mScreenX * 0.586f, Game.mScreenY * 0.420f);
            bd.mPos1.set((Game.mScreenX / 2) - Game.mScreenX * 0.586f, Game.mScreenY * 0.420f);
            bd.mRot0 = -1.5707964f;
            bd.mRot1 = -1.5707964f - 0.5f;
            bd.mLayer = RenderLayer.Layer3;
            bd.mMoveBackTime = 0.7f;
            bd.mLockTime = 0.1f;

            BladeGame.mBladeGame.createBlade(
                103,
                BladeType.Base,
                bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.6f;
            bd.mPos0.set((Game.mScreenX / 2) + Game.mScreenX * 0.586f, Game.mScreenY * 0.52f);
            bd.mPos1.set((Game.mScreenX / 2) + Game.mScreenX * 0.586f, Game.mScreenY * 0.52f);
            bd.mRot0 = 1.5707964f;
            bd.mRot1 = 1.5707964f - 0.5f;
            bd.mLayer = RenderLayer.Layer4;
            bd.mMoveBackTime = 0.7f;
            bd.mLockTime = 0.1f;
            bd.mFlip = true;

            BladeGame.mBladeGame.createBlade(
                104,
                BladeType.Base,
                bd);
        }




        return;
    }



}
