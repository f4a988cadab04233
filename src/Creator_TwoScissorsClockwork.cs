/*
 * Builds the "Two Scissors Clockwork" stage. A three-row rule table chains four Base blades that
 * pivot near the screen corners, and two final buttons are placed. Each blade keeps one position,
 * and its angle differs by π/10 between its two descriptor states.
 */
using UnityEngine;
public class Creator_TwoScissorsClockwork : StageCreator
{
	public Creator_TwoScissorsClockwork()
	{
	}

	public override string getName()
	{
		return "Two Scissors Clockwork";
	}

	public override void createStage()
	{
		// Each row's second id is the next row's first, which gives the chain 101 → 104 → 103 →
		// 102. Every row has the shape (a,17,0,b,18,0).
		int[] ruleTable = new int[]
		{
			101,
			17,
			0,
			104,
			18,
			0,
			104,
			17,
			0,
			103,
			18,
			0,
			103,
			17,
			0,
			102,
			18,
			0
		};
		RouteManager.mRouteManager.loadRuleTableL(3, ruleTable);
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, Game.mScreenY * 0.488f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX * 0.195f, Game.mScreenY * 0.434f));
		BladeDesc bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.911f, -Game.mScreenY * 0.049f);
			bladeDesc.mPos1.set(Game.mScreenX * 0.911f, -Game.mScreenY * 0.049f);
			// The pivot is near the top-right corner, with angles 17π/20 and 19π/20.
			bladeDesc.mRot0 = 2.670354f;
			bladeDesc.mRot1 = 2.984513f;
			bladeDesc.mLayer = RenderLayer.Layer1;
			bladeDesc.mMoveBackTime = 0.5f;
			bladeDesc.mLockTime = 2f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.085f, -Game.mScreenY * 0.049f);
			bladeDesc.mPos1.set(Game.mScreenX * 0.085f, -Game.mScreenY * 0.049f);
			// Blade 102 mirrors 101: same y, x at 0.085·mScreenX instead of 0.911, and negated
			// angles.
			bladeDesc.mRot0 = -2.670354f;
			bladeDesc.mRot1 = -2.984513f;
			bladeDesc.mLayer = RenderLayer.Layer2;
			bladeDesc.mMoveBackTime = 0.5f;
			bladeDesc.mLockTime = 2f;
			// Only 101, the head of the chain, leaves mLocked unset. Blades 102, 103 and 104 all
			// get 9999999.
			bladeDesc.mLocked = 9999999f;
			// mFlip is set on 102 and 104, the pair on the diagonal from top-left to bottom-right.
			bladeDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(102, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.085f, Game.mScreenY * 1.035f);
			bladeDesc.mPos1.set(Game.mScreenX * 0.085f, Game.mScreenY * 1.035f);
			bladeDesc.mRot0 = 5.811947f;
			bladeDesc.mRot1 = 6.126106f;
			bladeDesc.mLayer = RenderLayer.Layer3;
			bladeDesc.mMoveBackTime = 0.5f;
			bladeDesc.mLockTime = 2f;
			bladeDesc.mLocked = 9999999f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.911f, Game.mScreenY * 1.035f);
			bladeDesc.mPos1.set(Game.mScreenX * 0.911f, Game.mScreenY * 1.035f);
			bladeDesc.mRot0 = 0.47123885f;
			bladeDesc.mRot1 = 0.1570797f;
			bladeDesc.mLayer = RenderLayer.Layer4;
			bladeDesc.mMoveBackTime = 0.5f;
			bladeDesc.mLockTime = 2f;
			bladeDesc.mLocked = 9999999f;
			bladeDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, bladeDesc);
		}
	}
}
