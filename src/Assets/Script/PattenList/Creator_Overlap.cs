/// <summary>
/// Builds the "Overlap" stage: two route rules, one final button above centre, three Sword blades
/// (101 to 103) and one Guillotine (106). The three Swords start at the same point, 1.27 screen
/// heights on the centre line, and differ only in travel, timing and layer. Blades 101 and 103 move
/// out to 1.953 heights and return in 0.4. Blade 102 stops at 1.60, returns in 1.1 and has
/// mLockTime 4. The Guillotine sits on the negative side of y = 0 with an mLockTime far longer than
/// any other in this stage.
/// </summary>
public class Creator_Overlap : StageCreator
{

    public Creator_Overlap()
    {

    }

    public override string getName()
    {
        return "Overlap";
    }

    public override void createStage()
    {
        // Twelve ints make two rules of six values for the count of 2. Blade ids 101 and 106, both
        // created below, appear in the values.
        int[] ruleTable = {
            101, 21, 0, 106, 18, 0, 106, 13, 0, 106, 19, 0 };

        // 加载规则预置; 
        RouteManager.mRouteManager.loadRuleTableL(2, ruleTable);

        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0,
                        new VectF(Game.mScreenX / 2, Game.mScreenY * 0.322f));

        BladeDesc bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1f;
            bd.mPos0.set(Game.mScreenX / 2, Game.mScreenY * 1.27f);
            bd.mPos1.set(Game.mScreenX / 2, Game.mScreenY * 1.953f);
            bd.mRot0 = 0.0f;
            bd.mRot1 = 0.0f;
            bd.mLayer = RenderLayer.Layer1;
            bd.mMoveBackTime = 0.4f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(101, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1f;
            bd.mPos0.set(Game.mScreenX / 2, Game.mScreenY * 1.27f);
            bd.mPos1.set(Game.mScreenX / 2, Game.mScreenY * 1.60f);
            bd.mRot0 = 0.0f;
            bd.mRot1 = 0.0f;
            bd.mLayer = RenderLayer.Layer2;
            bd.mMoveBackTime = 1.1f;
            bd.mLockTime = 4f;

            BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1f;
            bd.mPos0.set(Game.mScreenX / 2, Game.mScreenY * 1.27f);
            bd.mPos1.set(Game.mScreenX / 2, Game.mScreenY * 1.953f);
            bd.mRot0 = 0.0f;
            bd.mRot1 = 0.0f;
            bd.mLayer = RenderLayer.Layer3;
            bd.mMoveBackTime = 0.4f;
            bd.mLockTime = 0.0f;

            BladeGame.mBladeGame.createBlade(103, BladeType.Sword, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1f;
            // The Guillotine moves from 0.811 to 1.016 screen heights on the negative side of y =
            // 0. Its mLocked and final mLockTime of 9999999 dwarf every other time here.
            bd.mPos0.set(Game.mScreenX / 2, -Game.mScreenY * 0.811f);
            bd.mPos1.set(Game.mScreenX / 2, -Game.mScreenY * 1.016f);
            bd.mRot0 = 0.0f;
            bd.mRot1 = 0.0f;
            bd.mLayer = RenderLayer.Layer6;
            bd.mLockTime = 0.0f;
            bd.mMoveBackTime = 0.3f;
            bd.mLocked = 9999999f;
            bd.mLockTime = 9999999f;

            BladeGame.mBladeGame.createBlade(106, BladeType.Guillotine, bd);
        }

        return;
    }

}
