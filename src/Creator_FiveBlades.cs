/*
 * Builds the "Five Blades" stage without a rule table. It places two final buttons on the vertical
 * centre line. It stacks four Base blades in rows at the left edge and adds one Sword that enters
 * from below. The four Base blades share scale, angle and travel, and differ only in row height,
 * layer and lock time.
 */
using UnityEngine;
public class Creator_FiveBlades : StageCreator
{
	public Creator_FiveBlades()
	{
	}

	public override string getName()
	{
		return "Five Blades";
	}

	public override void createStage()
	{
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, Game.mScreenY * 0.254f));
		// The y works out to mScreenY − 0.391·mScreenY, which is 0.609·mScreenY.
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, Game.mScreenY - Game.mScreenY * 0.391f));
		BladeDesc bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.8f;
			// The rows sit at 0.088, 0.332, 0.576 and 0.82 of the height, 0.244 apart. Each blade
			// goes from x = 0 to x = −0.65·mScreenX at its own height. Lock times rise by 0.5 per
			// row, from 3 to 4.5.
			bladeDesc.mPos0.set(0f, Game.mScreenY * 0.088f);
			bladeDesc.mPos1.set(-Game.mScreenX * 0.65f, Game.mScreenY * 0.088f);
			bladeDesc.mRot0 = -1.57079637f;
			bladeDesc.mRot1 = -1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer2;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 3f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.8f;
			bladeDesc.mPos0.set(0f, Game.mScreenY * 0.332f);
			bladeDesc.mPos1.set(-Game.mScreenX * 0.65f, Game.mScreenY * 0.332f);
			bladeDesc.mRot0 = -1.57079637f;
			bladeDesc.mRot1 = -1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer3;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 3.5f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.8f;
			bladeDesc.mPos0.set(0f, Game.mScreenY * 0.576f);
			bladeDesc.mPos1.set(-Game.mScreenX * 0.65f, Game.mScreenY * 0.576f);
			bladeDesc.mRot0 = -1.57079637f;
			bladeDesc.mRot1 = -1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer4;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 4f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.8f;
			bladeDesc.mPos0.set(0f, Game.mScreenY * 0.82f);
			bladeDesc.mPos1.set(-Game.mScreenX * 0.65f, Game.mScreenY * 0.82f);
			bladeDesc.mRot0 = -1.57079637f;
			bladeDesc.mRot1 = -1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer5;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 4.5f;
			BladeGame.mBladeGame.createBlade(105, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 1f;
			// The Sword starts at 1.016·mScreenY, just past mScreenY, and its second position is
			// 0.683·mScreenY further on. It has no lock time and the longest move-back time in
			// this stage, 0.8.
			bladeDesc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY * 1.016f);
			bladeDesc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY * 1.699f);
			bladeDesc.mRot0 = 0f;
			bladeDesc.mRot1 = 0f;
			bladeDesc.mLayer = RenderLayer.Layer1;
			bladeDesc.mMoveBackTime = 0.8f;
			bladeDesc.mLockTime = 0f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Sword, bladeDesc);
		}
	}
}
