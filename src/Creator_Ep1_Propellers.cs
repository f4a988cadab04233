/*
 * Builds a stage with nine FinalButtons in a three-by-three grid and four Base blades, one near
 * each screen corner. The eight-group rule table gives each blade id from 103 to 106 two rows that
 * differ only in their last two values. Every blade keeps mPos0 equal to mPos1 and mRot0 equal to
 * mRot1. So the four differ only in fixed angle, layer and mJustRot, which steps from -0.05 to
 * -0.08.
 */
using UnityEngine;

public class Creator_Ep1_Propellers: StageCreator
{
	public Creator_Ep1_Propellers()
	{
	}

	public override string getName()
	{
		return "Ep1_Propellers";
	}

	public override void createStage()
	{
		BladeDesc tDesc;
		int[] ruleTable = new int[]{
1, 1, 0, 103, 26, 964, 
1, 1, 0, 104, 26, 964, 
1, 1, 0, 105, 26, 964, 
1, 1, 0, 106, 26, 964, 
1, 1, 0, 103, 25, 106, 
1, 1, 0, 104, 25, 106, 
1, 1, 0, 105, 25, 106, 
1, 1, 0, 106, 25, 106
		};
		// 8 equals the 48 ints divided by six.
		RouteManager.mRouteManager.loadRuleTableL(8, ruleTable);

		float tOffset = 200.0f;
		// Grid spacing is tOffset = 200 units in both axes around the centre at half screen width
		// and 0.488 of screen height; button 10 is the middle, 11–14 the corners and 15–18 the
		// edge midpoints.
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.488f)));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f - tOffset, (Game.mScreenY * 0.488f) - tOffset));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f + tOffset, (Game.mScreenY * 0.488f) - tOffset));
		new FinalButton(13, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f - tOffset, (Game.mScreenY * 0.488f) + tOffset));
		new FinalButton(14, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f + tOffset, (Game.mScreenY * 0.488f) + tOffset));
		new FinalButton(15, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f - tOffset, (Game.mScreenY * 0.488f)));
		new FinalButton(16, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f + tOffset, (Game.mScreenY * 0.488f)));
		new FinalButton(17, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.488f) - tOffset));
		new FinalButton(18, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.488f) + tOffset));

		float tListX = -120.0f;
		float tListY = -120.0f;
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			// tListX and tListY are -120, so negating them gives 120: the blades sit at (120,
			// 120), (screenX - 120, 120), (120, screenY - 120) and (screenX - 120, screenY - 120).
			tDesc.mPos0.set((-(tListX)), (-(tListY)));
			tDesc.mPos1.set((-(tListX)), (-(tListY)));
			// The fixed angles are -0.8π, 0.5π, 0.075π and 0.25π for blades 103 to 106.
			tDesc.mRot0 = -((Mathf.PI / 5.0f) * 4.0f);
			tDesc.mRot1 = -((Mathf.PI / 5.0f) * 4.0f);
			tDesc.mLayer = RenderLayer.Layer3;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			tDesc.mJustRot = -0.05f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Base, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX + (tListX)), (-(tListY)));
			tDesc.mPos1.set((Game.mScreenX + (tListX)), (-(tListY)));
			tDesc.mRot0 = Mathf.PI / 2.0f;
			tDesc.mRot1 = Mathf.PI / 2.0f;
			tDesc.mLayer = RenderLayer.Layer4;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			tDesc.mJustRot = -0.06f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((-(tListX)), (Game.mScreenY + (tListY)));
			tDesc.mPos1.set((-(tListX)), (Game.mScreenY + (tListY)));
			tDesc.mRot0 = (Mathf.PI / 40.0f) * 3.0f;
			tDesc.mRot1 = (Mathf.PI / 40.0f) * 3.0f;
			tDesc.mLayer = RenderLayer.Layer5;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			tDesc.mJustRot = -0.07f;
			BladeGame.mBladeGame.createBlade(105, BladeType.Base, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX + (tListX)), (Game.mScreenY + (tListY)));
			tDesc.mPos1.set((Game.mScreenX + (tListX)), (Game.mScreenY + (tListY)));
			tDesc.mRot0 = Mathf.PI / 4.0f;
			tDesc.mRot1 = Mathf.PI / 4.0f;
			tDesc.mLayer = RenderLayer.Layer6;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			tDesc.mJustRot = -0.08f;
			BladeGame.mBladeGame.createBlade(106, BladeType.Base, tDesc);
		}
	}
}
