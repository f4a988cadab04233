/// <summary>
/// Builds the "Five Blades one Guillotine" stage: one final button just above the centre line, five
/// Base blades and one Guillotine. The Base blades are 103 and 105 at the right edge, 104 and 106
/// at x = 0, and 102 beyond mScreenY. The Guillotine, 101, sits near the origin corner. Each blade
/// gets a fresh BladeDesc and is handed to BladeGame.mBladeGame.createBlade with a distinct id and
/// render layer. All positions are fractions of Game.mScreenX and Game.mScreenY, so the layout
/// scales with screen size.
/// </summary>
public class Creator_FiveBladesoneGuillotine : StageCreator
{

    public Creator_FiveBladesoneGuillotine()
    {

    }

    public override string getName()
    {
        return "Five Blades one Guillotine";
    }

    public override void createStage()
    {

        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2, Game.mScreenY * 0.488f));

        BladeDesc bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.55f;
            // Blades 103 and 104 sit at 0.791 of screen height on opposite edges, mirroring 105
            // and 106 at 0.303. Each pair has equal start and end positions, so only rotation
            // changes; here it goes from π/4 to π/2 rad, and 104 mirrors it with negative angles.
            bd.mPos0.set(Game.mScreenX * 0.995f, Game.mScreenY * 0.791f);
            bd.mPos1.set(Game.mScreenX * 0.995f, Game.mScreenY * 0.791f);
            bd.mRot0 = 0.7853982f;
            bd.mRot1 = 1.5707964f;
            bd.mLayer = RenderLayer.Layer3;
            bd.mLockTime = 3f;
            // mFlip is set on 103 and 106 only, one blade on each side and at each height.
            bd.mFlip = true;

            BladeGame.mBladeGame.createBlade(103, BladeType.Base, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.55f;
            bd.mPos0.set(Game.mScreenX * 0f, Game.mScreenY * 0.791f);
            bd.mPos1.set(Game.mScreenX * 0f, Game.mScreenY * 0.791f);
            bd.mRot0 = -0.7853982f;
            bd.mRot1 = -1.5707964f;
            bd.mLayer = RenderLayer.Layer4;
            bd.mLockTime = 4f;

            BladeGame.mBladeGame.createBlade(104, BladeType.Base, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.55f;
            bd.mPos0.set(Game.mScreenX * 0.995f, Game.mScreenY * 0.303f);
            bd.mPos1.set(Game.mScreenX * 0.995f, Game.mScreenY * 0.303f);
            bd.mRot0 = 2.0943952f;
            bd.mRot1 = 1.5707964f;
            bd.mLayer = RenderLayer.Layer5;
            bd.mLockTime = 3f;

            BladeGame.mBladeGame.createBlade(105, BladeType.Base, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.55f;
            bd.mPos0.set(Game.mScreenX * 0.0f, Game.mScreenY * 0.303f);
            bd.mPos1.set(Game.mScreenX * 0.0f, Game.mScreenY * 0.303f);
            bd.mRot0 = -2.0943952f;
            bd.mRot1 = -1.5707964f;
            bd.mLayer = RenderLayer.Layer6;
            bd.mLockTime = 2f;
            bd.mFlip = true;

            BladeGame.mBladeGame.createBlade(106, BladeType.Base, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 0.57f;
            // The Guillotine starts just off the origin corner and its end position lies further
            // out at (-0.169, -0.215) of the screen. It has the smallest lock time in this stage
            // (0) and is the only blade here given an mMoveBackTime.
            bd.mPos0.set(Game.mScreenX * 0.013f, -Game.mScreenY * 0.019f);
            bd.mPos1.set(-Game.mScreenX * 0.169f,
                                     -Game.mScreenY * 0.215f);
            // The rotation is the same at both ends, so this blade only translates.
            bd.mRot0 = -5.6548667f;
            bd.mRot1 = -5.6548667f;
            bd.mLayer = RenderLayer.Layer1;
            bd.mLockTime = 0.0f;
            bd.mMoveBackTime = 0.5f;

            BladeGame.mBladeGame.createBlade(101,
                BladeType.Guillotine, bd);
        }

        bd = new BladeDesc();

        if (bd != null)
        {
            bd.mScale = 1f;
            // Blade 102 lies beyond mScreenY and moves straight along Y with no rotation. For
            // example, on a 1000-high screen it goes from y 1172 to y 1484.
            bd.mPos0.set(Game.mScreenX * 0.456f, Game.mScreenY * 1.172f);
            bd.mPos1.set(Game.mScreenX * 0.456f, Game.mScreenY * 1.484f);
            bd.mRot0 = 0.0f;
            bd.mRot1 = 0.0f;
            bd.mLayer = RenderLayer.Layer2;
            bd.mLockTime = 1.0f;

            BladeGame.mBladeGame.createBlade(102, BladeType.Base, bd);
        }
    }



}
