/*
 * Builds a stage from a 38-group rule table, five FinalButtons in an X pattern, timers 58, 50 and
 * 51 with counters 28 and 21 named alongside a central Base blade 108, and four timer-counter
 * pairs each named with one Bit blade placed past a screen corner. Timers 61–64, counters 31–34
 * and blades 101–104 use the same row shapes as the Order stage, one set per corner.
 */
using UnityEngine;

public class Creator_Ep1_CrazyBlade : StageCreator
{
	public Creator_Ep1_CrazyBlade()
	{
	}

	public override string getName()
	{
		return "Ep1_CrazyBlade";
	}

	public override void createStage()
	{
		BladeDesc tDesc;
		// Rows starting with 28 name 50, rows starting with 50 name 51 and 28, and rows starting
		// with 21 name 58 and 21, so ids 58, 28, 50, 51 and 21 link in a loop. Blade 108 appears
		// with 2 under 58 and with -2 under 51.
		int[] ruleTable = new int[]{
1, 1, 0, 58, 25, 1, 
1, 1, 0, 61, 25, 110, 
1, 1, 0, 62, 25, 120, 
1, 1, 0, 63, 25, 130, 
1, 1, 0, 64, 25, 140, 
61, 4, 0, 61, 25, 110, 
61, 4, 0, 31, 5, 0, 31, 14, 1, 101, 27, 0, 31, 14, 2, 101, 27, 1, 31, 14, 2, 31, 3, 0, 
62, 4, 0, 62, 25, 120, 
62, 4, 0, 32, 5, 0, 32, 14, 1, 102, 27, 0, 32, 14, 2, 102, 27, 1, 32, 14, 2, 32, 3, 0, 
63, 4, 0, 63, 25, 130, 
63, 4, 0, 33, 5, 0, 33, 14, 1, 103, 27, 0, 33, 14, 2, 103, 27, 1, 33, 14, 2, 33, 3, 0, 
64, 4, 0, 64, 25, 140, 
64, 4, 0, 34, 5, 0, 34, 14, 1, 104, 27, 0, 34, 14, 2, 104, 27, 1, 34, 14, 2, 34, 3, 0, 
58, 4, 0, 58, 25, 1, 
58, 4, 0, 28, 5, 0, 
58, 4, 0, 108, 5, 2, 28, 14, 160, 
58, 3, 0, 
28, 14, 160, 50, 25, 180, 
50, 4, 0, 51, 25, 1, 
50, 4, 0, 28, 3, 0, 
51, 4, 0, 51, 25, 1, 
51, 4, 0, 21, 5, 0, 
51, 4, 0, 108, 5, -2, 21, 14, 160, 
51, 3, 0, 
21, 14, 160, 58, 25, 80, 
21, 14, 160, 21, 3, 0
		};
		// 38 equals the 228 ints divided by six; the text lines mix 3, 6, 9 and 24 ints, so only
		// the total is a multiple of six.
		RouteManager.mRouteManager.loadRuleTableL(38, ruleTable);
		float tOffset = 200.0f;
		float tMid = 210.0f;
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.488f)));
		// The four outer buttons sit tOffset = 200 units left or right and tMid = 210 units up or
		// down from the centre, which is at half screen width and 0.488 of screen height.
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f - tOffset, (Game.mScreenY * 0.488f) - tMid));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f + tOffset, (Game.mScreenY * 0.488f) - tMid));
		new FinalButton(13, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f - tOffset, (Game.mScreenY * 0.488f) + tMid));
		new FinalButton(14, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f + tOffset, (Game.mScreenY * 0.488f) + tMid));
		new StageTimer(58, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(50, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(51, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(28, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(21, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(61, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(31, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(62, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(32, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(63, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(33, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(64, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(34, ExecuteLayer.Layer0, RenderLayer.Layer0);

		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.45f;
			// Blade 108 keeps one position near the buttons' centre row (0.483 against 0.488 of
			// screen height), zero rotation, and a scale of 0.45.
			tDesc.mPos0.set(Game.mScreenX / 2f, (Game.mScreenY * 0.483f));
			tDesc.mPos1.set(Game.mScreenX / 2f, (Game.mScreenY * 0.483f));
			tDesc.mRot0 = 0;
			tDesc.mRot1 = 0;
			tDesc.mLayer = RenderLayer.Layer8;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			tDesc.mFlip = true;
			tDesc.mJustRot = 0.05f;
			BladeGame.mBladeGame.createBlade(108, BladeType.Base, tDesc);
		}
		
		// The four Bits start tListX = 225 and tListY = 270 units past the screen corners, and
		// each gets an mPos1 280 units along its mRot0.
		float tListX = 225.0f;
		float tListY = 270.0f;
		float tTravel = 280.0f;
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.9f;
			tDesc.mRot0 = -2.5132742f;
			tDesc.mRot1 = -2.5132742f;
			tDesc.mPos0.set((-(tListX)), (-(tListY))); 
			// With mRot0 = -0.8π, sin ≈ -0.588 and cos ≈ -0.809, so mPos1 ≈ (-225 - 164.6, -270 -
			// 226.5) = (-389.6, -496.5).
			tDesc.mPos1.set(tDesc.mPos0.mX + tTravel * Mathf.Sin(tDesc.mRot0),
				tDesc.mPos0.mY + tTravel * Mathf.Cos(tDesc.mRot0));
			tDesc.mLayer = RenderLayer.Layer1;
			tDesc.mMoveBackTime = 2.0f;
			tDesc.mLockTime = 2.0f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Bit, tDesc);
		}
		
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.9f;
			tDesc.mRot0 = 2.5132742f;
			tDesc.mRot1 = 2.5132742f;
			tDesc.mPos0.set((Game.mScreenX + (tListX)), (-(tListY))); 
			tDesc.mPos1.set(tDesc.mPos0.mX + tTravel * Mathf.Sin(tDesc.mRot0),
				tDesc.mPos0.mY + tTravel * Mathf.Cos(tDesc.mRot0));
			tDesc.mLayer = RenderLayer.Layer2;
			tDesc.mMoveBackTime = 2.0f;
			tDesc.mLockTime = 2.0f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Bit, tDesc);
		}
		
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.9f;
			tDesc.mRot0 = -0.62831855f;
			// mPos1 is derived from mRot0 alone, so this blade's different mRot1 does not change
			// where it moves; with -0.2π the offset is about (-164.6, +226.5).
			tDesc.mRot1 = 1.5132742f;
			tDesc.mPos0.set((-(tListX)), (Game.mScreenY + (tListY))); 
			tDesc.mPos1.set(tDesc.mPos0.mX + tTravel * Mathf.Sin(tDesc.mRot0),
				tDesc.mPos0.mY + tTravel * Mathf.Cos(tDesc.mRot0));
			tDesc.mLayer = RenderLayer.Layer3;
			tDesc.mMoveBackTime = 2.0f;
			tDesc.mLockTime = 2.0f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Bit, tDesc);
		}
		
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.9f;
			tDesc.mRot0 = 0.62831855f;
			tDesc.mRot1 = -1.5132742f;
			tDesc.mPos0.set((Game.mScreenX + (tListX)), (Game.mScreenY + (tListY))); 
			tDesc.mPos1.set(tDesc.mPos0.mX + tTravel * Mathf.Sin(tDesc.mRot0),
				tDesc.mPos0.mY + tTravel * Mathf.Cos(tDesc.mRot0));
			tDesc.mLayer = RenderLayer.Layer4;
			tDesc.mMoveBackTime = 2.0f;
			tDesc.mLockTime = 2.0f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Bit, tDesc);
		}
	}
}
