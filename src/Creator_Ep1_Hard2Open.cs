/*
 * Builds a stage around one centre button. It loads a seven-group rule table, places FinalButton
 * 10 at the screen centre, then creates four swords and two smaller bits, all past the left or
 * right screen edge. The four swords, ids 102 to 105, keep a fixed position and differ in the
 * rotations at mRot0 and mRot1: 0.4π and 0.6π on the right, and the negated angles on the left.
 * The two bits, 106 and 107, mirror each other on the centre row at 0.488 of screen height.
 */
using UnityEngine;

public class Creator_Ep1_Hard2Open : StageCreator
{
	public Creator_Ep1_Hard2Open()
	{
	}

	public override string getName()
	{
		return "Ep1_Hard2Open";
	}

	public override void createStage()
	{
		int[] ruleTable = new int[]{
1, 1, 0, 102, 25, 250, 
1, 1, 0, 103, 25, -250, 
1, 1, 0, 104, 25, -250, 
1, 1, 0, 105, 25, 250, 
1, 1, 0, 106, 19, 0, 
1, 1, 0, 107, 23, 106, 
106, 13, 0, 106, 19, 0
		};
		// 7 equals the 42 ints divided by six; the table names every blade id from 102 to 107.
		RouteManager.mRouteManager.loadRuleTableL(7, ruleTable);
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.488f)));
		BladeDesc tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX + (Game.mScreenX * 0.352f)), (Game.mScreenY * 0.391f)); 
			tDesc.mPos1.set((Game.mScreenX + (Game.mScreenX * 0.352f)), (Game.mScreenY * 0.391f)) ;
			// Blades 102 and 105 rise from mRot0 to mRot1 and take 250 in their table rows, while
			// 103 and 104 fall and take -250.
			tDesc.mRot0 = (Mathf.PI * 0.4f);
			tDesc.mRot1 = (Mathf.PI * 0.6f);
			tDesc.mLayer = RenderLayer.Layer2;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((-(Game.mScreenX * 0.404f)), (Game.mScreenY * 0.273f));
			tDesc.mPos1.set((-(Game.mScreenX * 0.404f)), (Game.mScreenY * 0.273f));
			tDesc.mRot0 = -(Mathf.PI * 0.4f);
			tDesc.mRot1 = -(Mathf.PI * 0.6f);
			tDesc.mLayer = RenderLayer.Layer3;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX + (Game.mScreenX * 0.404f)), (Game.mScreenY * 0.703f));
			tDesc.mPos1.set((Game.mScreenX + (Game.mScreenX * 0.404f)), (Game.mScreenY * 0.703f));
			tDesc.mRot0 = (Mathf.PI * 0.6f);
			tDesc.mRot1 = (Mathf.PI * 0.4f);
			tDesc.mLayer = RenderLayer.Layer4;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Sword, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((-(Game.mScreenX * 0.404f)), (Game.mScreenY * 0.566f));
			tDesc.mPos1.set((-(Game.mScreenX * 0.404f)), (Game.mScreenY * 0.566f));
			tDesc.mRot0 = -(Mathf.PI * 0.6f);
			tDesc.mRot1 = -(Mathf.PI * 0.4f);
			tDesc.mLayer = RenderLayer.Layer5;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(105, BladeType.Sword, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.5f;
			tDesc.mPos0.set((Game.mScreenX + (Game.mScreenX * 0.273f)), (Game.mScreenY * 0.488f));
			// The second position is nearer the screen: x goes from 1.273 to 1.117 of screen width
			// here, and for 107 from -0.273 to -0.117.
			tDesc.mPos1.set((Game.mScreenX + (Game.mScreenX * 0.117f)), (Game.mScreenY * 0.488f));
			tDesc.mRot0 = Mathf.PI / 2f;
			tDesc.mRot1 = Mathf.PI / 2f;
			tDesc.mLayer = RenderLayer.Layer6;
			tDesc.mMoveBackTime = 2.5f;
			tDesc.mLockTime = 0.1f;
			// Only this bit sets mAuto; its mirror 107 leaves it unset.
			tDesc.mAuto = true;
			BladeGame.mBladeGame.createBlade(106, BladeType.Bit, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.5f;
			tDesc.mPos0.set((-(Game.mScreenX * 0.273f)), (Game.mScreenY * 0.488f));
			tDesc.mPos1.set((-(Game.mScreenX * 0.117f)), (Game.mScreenY * 0.488f));
			tDesc.mRot0 = -(Mathf.PI / 2f);
			tDesc.mRot1 = -(Mathf.PI / 2f);
			tDesc.mLayer = RenderLayer.Layer7;
			tDesc.mMoveBackTime = 2.5f;
			tDesc.mLockTime = 0.1f;
			BladeGame.mBladeGame.createBlade(107, BladeType.Bit, tDesc);
		}
	}
}
