/*
 * Builds the "Harmonika" stage from one final button and four Guillotine blades made in a loop.
 * Each blade is placed one step further left and 0.049·mScreenY lower in y than the last, with a
 * slightly smaller angle.
 */
using UnityEngine;
public class Creator_Harmonika : StageCreator
{
	public Creator_Harmonika()
	{
	}

	public override string getName()
	{
		return "Harmonika";
	}

	public override void createStage()
	{
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX * 0.56f, Game.mScreenY / 2f));
		float stepX = Game.mScreenX * 0.26f;
		float stepY = Game.mScreenY * 0.049f;
		float travel = Game.mScreenX * 0.911f;
		for (int i = 0; i < 4; i++)
		{
			BladeDesc bladeDesc = new BladeDesc();
			if (bladeDesc != null)
			{
				bladeDesc.mScale = 1f;
				bladeDesc.mPos0.set(-Game.mScreenX * 0.391f - i * stepX, Game.mScreenY / 2f + Game.mScreenY * 0.098f - i * stepY);
				// For i = 0 the angle is π − 35π/80 = 45π/80. Each step of i subtracts π/40,
				// ending at 39π/80 for i = 3.
				bladeDesc.mRot0 = Mathf.PI - (35 + i * 2) * Mathf.PI / 80f;
				bladeDesc.mRot1 = Mathf.PI - (35 + i * 2) * Mathf.PI / 80f;
				// pos1 is pos0 moved back by travel along (sin, cos) of the angle, so each blade's
				// two positions are 0.911·mScreenX apart.
				bladeDesc.mPos1.set(bladeDesc.mPos0.mX - travel * Mathf.Sin(bladeDesc.mRot0), bladeDesc.mPos0.mY - travel * Mathf.Cos(bladeDesc.mRot0));
				bladeDesc.mLayer = (RenderLayer)(1 + i);
				bladeDesc.mMoveBackTime = 0.8f;
				bladeDesc.mLockTime = 0f;
				BladeGame.mBladeGame.createBlade(101 + i, BladeType.Guillotine, bladeDesc);
			}
		}
	}
}
