/*
 * Builds the "Cross 4" stage. It first loads a five-row rule table. It then places four final
 * buttons in a square around a point just above the screen centre. Last, it creates four
 * half-scale Base blades that all pivot on the screen centre. The numbers 101–104 in the table are
 * the ids later passed to createBlade. Each blade's id is 100 plus its RenderLayer suffix.
 */
using UnityEngine;
public class Creator_Cross4 : StageCreator
{
	public Creator_Cross4()
	{
	}

	public override string getName()
	{
		return "Cross 4";
	}

	public override void createStage()
	{
		int[] ruleTable = new int[]
		{
			1,
			1,
			0,
			101,
			19,
			0,
			1,
			1,
			0,
			102,
			23,
			101,
			1,
			1,
			0,
			103,
			23,
			101,
			1,
			1,
			0,
			104,
			23,
			101,
			101,
			13,
			0,
			101,
			19,
			0
		};
		// The count 5 matches the 30 ints at six per row. Blade 101 appears in every row. Rows two
		// to four have the shape (1,1,0,10n,23,101), the same shape the Linked Three stage uses.
		RouteManager.mRouteManager.loadRuleTableL(5, ruleTable);
		// Each button sits 240 units from (mScreenX/2, 0.488·mScreenY) on both axes, so ids 10–13
		// take the four diagonal corners of that square.
		float buttonOffset = 240f;
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f - buttonOffset, Game.mScreenY * 0.488f - buttonOffset));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f - buttonOffset, Game.mScreenY * 0.488f + buttonOffset));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f + buttonOffset, Game.mScreenY * 0.488f - buttonOffset));
		new FinalButton(13, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f + buttonOffset, Game.mScreenY * 0.488f + buttonOffset));
		BladeDesc bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.5f;
			bladeDesc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
			bladeDesc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
			bladeDesc.mRot1 = Mathf.PI;
			// Both positions are the centre, so this descriptor differs only in angle: mRot0 is
			// 4π/3 and mRot1 is π. The other three blades keep the same π/3 gap: 5π/6 to π/2,
			// 11π/6 to 3π/2, and π/3 to 0.
			bladeDesc.mRot0 = 4.18879032f;
			bladeDesc.mLayer = RenderLayer.Layer3;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 0.1f;
			bladeDesc.mAuto = true;
			BladeGame.mBladeGame.createBlade(103, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.5f;
			bladeDesc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
			bladeDesc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
			bladeDesc.mRot1 = 1.57079637f;
			bladeDesc.mRot0 = 2.6179938f;
			bladeDesc.mLayer = RenderLayer.Layer4;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 0.1f;
			bladeDesc.mAuto = true;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.5f;
			bladeDesc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
			bladeDesc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
			bladeDesc.mRot1 = 4.712389f;
			bladeDesc.mRot0 = 5.7595863f;
			bladeDesc.mLayer = RenderLayer.Layer2;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 0.1f;
			bladeDesc.mAuto = true;
			BladeGame.mBladeGame.createBlade(102, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.5f;
			bladeDesc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
			bladeDesc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
			// Unlike the other three, this blade leaves mAuto unset. Its id, 101, is the one named
			// in every rule row.
			bladeDesc.mRot1 = 0f;
			bladeDesc.mRot0 = 1.04719758f;
			bladeDesc.mLayer = RenderLayer.Layer1;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 0.1f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Base, bladeDesc);
		}
	}
}
