/*
 * Builds the "X Four" stage: one final button at the centre, four more at the corners of a box
 * around it, and four Guillotine blades on diagonal angles. Each Guillotine keeps a fixed angle,
 * and its end is its start minus d·(sin θ, cos θ), so it slides straight along its angle without
 * rotating. All four share mMoveBackTime 0.9, mLockTime 0.5 and mFlip.
 */
using UnityEngine;

public class Creator_XFour : StageCreator
{

    public Creator_XFour()
    {

    }

    public override string getName()
    {
        return "X Four";
    }

    public override void createStage()
    {
        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2, Game.mScreenY * 0.479f));

        // The offset is 11.1/40 = 0.2775 of each screen dimension, so the corner buttons keep the
        // same relative spot at any aspect ratio. For example, a 1000×2000 screen gives offsets of
        // 277.5 and 555.
        float buttonOffsetX = 11.1f * Game.mScreenX / 40;
        float buttonOffsetY = 11.1f * Game.mScreenY / 40;

        new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2 - buttonOffsetX, Game.mScreenY / 2 - buttonOffsetY));

        new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2 - buttonOffsetX, Game.mScreenY / 2 + buttonOffsetY));

        new FinalButton(13, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2 + buttonOffsetX, Game.mScreenY / 2 - buttonOffsetY));

        new FinalButton(14, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2 + buttonOffsetX, Game.mScreenY / 2 + buttonOffsetY));

        // Every blade distance scales with screen width only, even along Y. Blades 102 and 103 are
        // placed relative to the screen centre, while 101 and 104 are placed relative to the
        // origin.
        float travel = Game.mScreenX * 0.612f;
        float cornerDistance = Game.mScreenX * 0.703f;
        float centreDistance = Game.mScreenX * 1.6f;
        float nearCentreDistance = Game.mScreenX * 1.55f;
        float shortTravel = Game.mScreenX * 0.586f;

        BladeDesc bd = new BladeDesc();
        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mRot0 = 0.7853982f;
            bd.mRot1 = 0.7853982f;
            // Blade 101 is placed from the origin. With θ = π/4, sin = cos ≈ 0.7071, so on a
            // 1000-wide screen pos0 ≈ (-497.1, -497.1). The travel then moves it a further ≈ 432.7
            // along each axis, to about (-929.8, -929.8).
            bd.mPos0.set(
                           -(cornerDistance * Mathf.Sin(bd.mRot0)),
                           -(cornerDistance * Mathf.Cos(bd.mRot0))
                           );
            bd.mPos1.set(
                        bd.mPos0.mX - travel * Mathf.Sin(bd.mRot0),
                        bd.mPos0.mY - travel * Mathf.Cos(bd.mRot0)
                        );
            bd.mLayer = RenderLayer.Layer1;
            bd.mMoveBackTime = 0.9f;
            bd.mLockTime = 0.5f;
            bd.mFlip = true;
            BladeGame.mBladeGame.createBlade(101, BladeType.Guillotine, bd);
        }

        bd = new BladeDesc();
        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mRot0 = 3.926991f;
            bd.mRot1 = 3.926991f;
            // At 5π/4 both sine and cosine are negative, so subtracting centreDistance puts blade
            // 103 on the positive side of centre in both axes, and its travel carries it further
            // the same way. Blade 102 at 3π/4 has a positive sine and a negative cosine, so it
            // lands left of and past centre in y.
            bd.mPos0.set(
                           Game.mScreenX / 2 - centreDistance * Mathf.Sin(bd.mRot0),
                           Game.mScreenY / 2 - centreDistance * Mathf.Cos(bd.mRot0)
                           );
            bd.mPos1.set(
                         bd.mPos0.mX - travel * Mathf.Sin(bd.mRot0),
                         bd.mPos0.mY - travel * Mathf.Cos(bd.mRot0)
                         );
            bd.mLayer = RenderLayer.Layer3;
            bd.mMoveBackTime = 0.9f;
            bd.mLockTime = 0.5f;
            bd.mFlip = true;
            BladeGame.mBladeGame.createBlade(103, BladeType.Guillotine, bd);
        }

        bd = new BladeDesc();
        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mRot0 = 2.3561945f;
            bd.mRot1 = 2.3561945f;
            bd.mPos0.set(
                           Game.mScreenX / 2 - nearCentreDistance * Mathf.Sin(bd.mRot0),
                           Game.mScreenY / 2 - nearCentreDistance * Mathf.Cos(bd.mRot0)
                           );
            bd.mPos1.set(
                bd.mPos0.mX - shortTravel * Mathf.Sin(bd.mRot0),
                bd.mPos0.mY - shortTravel * Mathf.Cos(bd.mRot0)
                );
            bd.mLayer = RenderLayer.Layer2;
            bd.mMoveBackTime = 0.9f;
            bd.mLockTime = 0.5f;
            bd.mFlip = true;
            BladeGame.mBladeGame.createBlade(102, BladeType.Guillotine, bd);
        }

        bd = new BladeDesc();
        if (bd != null)
        {
            bd.mScale = 1.0f;
            bd.mRot0 = -0.7853982f;
            bd.mRot1 = -0.7853982f;
            // Blade 104 is placed from the origin with different width factors per axis, 2.141 for
            // X and 0.767 for Y. At θ = -π/4 this gives pos0 ≈ (1.514, -0.542) screen widths, and
            // shortTravel pushes it about 0.414 widths further along each axis.
            bd.mPos0.set(
                           -Game.mScreenX * 2.141f * Mathf.Sin(bd.mRot0),
                           -Game.mScreenX * 0.767f * Mathf.Cos(bd.mRot0)
                           );
            bd.mPos1.set(
    bd.mPos0.mX-shortTravel 
                           * Mathf.Sin(bd.mRot0),
                       bd.mPos0.mY -shortTravel 
                           * Mathf.Cos(bd.mRot0)
                       );

            bd.mLayer = RenderLayer.Layer4;
            bd.mMoveBackTime = 0.9f;
            bd.mLockTime = 0.5f;
            bd.mFlip = true;
            BladeGame.mBladeGame.createBlade(104, BladeType.Guillotine, bd);
        }


    }
}
