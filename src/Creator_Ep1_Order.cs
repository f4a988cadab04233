/*
 * Builds a stage of three timed blades. It loads an 18-group rule table, places FinalButton 10 at
 * the centre, and creates timers 51–53 and counters 21–23, which the table names together with
 * blades 101–103. For each index the table holds the same two row shapes, with only the ids and
 * one timer value changed, so a fourth blade would repeat that pattern with new ids. Blade 101
 * sits beyond the screen on the centre column, and 102 and 103 are mirrored left and right.
 */
using UnityEngine;

public class Creator_Ep1_Order : StageCreator
{
	public Creator_Ep1_Order()
	{
	}

	public override string getName()
	{
		return "Ep1_Order";
	}

	public override void createStage()
	{
		int[] tRule = new int[]{
1, 1, 0, 51, 25, 90, 
1, 1, 0, 52, 25, 110, 
1, 1, 0, 53, 25, 130, 
51, 4, 0, 51, 25, 90, 
51, 4, 0, 21, 5, 0, 21, 14, 1, 101, 27, 0, 21, 14, 2, 101, 27, 1, 21, 14, 2, 21, 3, 0, 
52, 4, 0, 52, 25, 110, 
52, 4, 0, 22, 5, 0, 22, 14, 1, 102, 27, 0, 22, 14, 2, 102, 27, 1, 22, 14, 2, 22, 3, 0, 
53, 4, 0, 53, 25, 130, 
53, 4, 0, 23, 5, 0, 23, 14, 1, 103, 27, 0, 23, 14, 2, 103, 27, 1, 23, 14, 2, 23, 3, 0
		};
		// 18 equals the 108 ints divided by six.
		RouteManager.mRouteManager.loadRuleTableL(18, tRule);
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.488f)));
		new StageTimer(51, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(21, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(52, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(22, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(53, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(23, ExecuteLayer.Layer0, RenderLayer.Layer0);

		BladeDesc tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.9f;
			tDesc.mPos0.set((Game.mScreenX / 2f), -Game.mScreenY * 0.2f);
			tDesc.mPos1.set((Game.mScreenX / 2f), -Game.mScreenY * 0.44f);
			tDesc.mRot0 = Mathf.PI;
			tDesc.mRot1 = Mathf.PI;
			tDesc.mLayer = RenderLayer.Layer1;
			tDesc.mMoveBackTime = 0.5f;
			tDesc.mLockTime = 6f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Bit, tDesc);
		}
		
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.9f;
			tDesc.mRot0 = Mathf.PI * 0.85f;
			tDesc.mRot1 = Mathf.PI * 0.85f;
			tDesc.mPos0.set((Game.mScreenX * 0.92f), -Game.mScreenY * 0.13f); 
			// mPos1 lies 260 units from mPos0 along mRot0: at 0.85π, sin ≈ 0.454 and cos ≈ -0.891,
			// so the offset is about (118, -232); blade 103 uses -0.85π and gets (-118, -232).
			tDesc.mPos1.set(tDesc.mPos0.mX + 260.0f * Mathf.Sin(tDesc.mRot0),
				tDesc.mPos0.mY + 260.0f * Mathf.Cos(tDesc.mRot0));
			tDesc.mLayer = RenderLayer.Layer2;
			tDesc.mMoveBackTime = 0.7f;
			tDesc.mLockTime = 4.5f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Bit, tDesc);
		}
		
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.9f;
			tDesc.mRot0 = -Mathf.PI * 0.85f;
			tDesc.mRot1 = -Mathf.PI * 0.85f;
			tDesc.mPos0.set((Game.mScreenX * 0.08f), -Game.mScreenY * 0.13f); 
			tDesc.mPos1.set(tDesc.mPos0.mX + 260.0f * Mathf.Sin(tDesc.mRot0),
				tDesc.mPos0.mY + 260.0f * Mathf.Cos(tDesc.mRot0));
			tDesc.mLayer = RenderLayer.Layer3;
			// Blade 103 pairs a longer mMoveBackTime (1.3) with a shorter mLockTime (1.1) than
			// blade 102 (0.7 and 4.5).
			tDesc.mMoveBackTime = 1.3f;
			tDesc.mLockTime = 1.1f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Bit, tDesc);
		}
	}
}
