/*
 * Builds the "Blende" stage: one final button at the screen centre and seven Base blades on a ring
 * around it, each registered through BladeGame.mBladeGame.createBlade with its own id and render
 * layer.
 */
using UnityEngine;

public class Creator_Blende : StageCreator
{

    public Creator_Blende()
    {

    }

    public override string getName()
    {
        return "Blende";
    }

    public override void createStage()
    {
        new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0,
            new VectF(Game.mScreenX / 2, Game.mScreenY / 2));

        // The ring radius scales with screen width, so on a 1000-wide screen each blade sits 846
        // units from the centre.
        float radius = Game.mScreenX * 0.846f;

        for (int i = 0; i < 7; i++)
        {
            BladeDesc bd = new BladeDesc();

            if (bd != null)
            {
                bd.mScale = 0.7f;
                // 0.8975979 rad is 2π/7, so the seven blades are evenly spaced around the ring.
                // For example, i = 3 gives mRot0 ≈ 2.693 and mRot1 ≈ 2.413; start and end
                // positions are equal, so only the angle changes.
                bd.mRot0 = i * 0.8975979f;
                bd.mRot1 = i * 0.8975979f - 0.28f;
                bd.mPos0.set(
                    Game.mScreenX / 2 + radius * Mathf.Sin(bd.mRot0),
                    Game.mScreenY / 2 + radius * Mathf.Cos(bd.mRot0)
                    );
                bd.mPos1 = bd.mPos0;
                bd.mLayer = (RenderLayer)(1 + i);
                bd.mLockTime = 0.1f;
                bd.mMoveBackTime = 2.0f;

                BladeGame.mBladeGame.createBlade(101 + i, BladeType.Base, bd);
            }
        }


    }



}
