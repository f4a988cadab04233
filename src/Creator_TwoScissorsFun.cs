/*
 * Builds the "Two Scissors Fun" stage. It creates the same four corner Base blades as the
 * clockwork stage, four smaller Swords (one beside each corner), and one centre final button. An
 * eight-row rule table pairs each Base blade 10n with Sword 10n+4 at the same corner, then gives
 * each Sword a row of its own. The Swords get mLocked 9999999 and lock time 999999. The Base
 * blades set neither mLocked nor mAuto.
 */
using UnityEngine;
public class Creator_TwoScissorsFun : StageCreator
{
	public Creator_TwoScissorsFun()
	{
	}

	public override string getName()
	{
		return "Two Scissors Fun";
	}

	public override void createStage()
	{
		// The first four rows are (10n,17,0,10n+4,18,0) for n = 1 to 4, the same shape as the
		// clockwork chain. The last four are (s,13,0,s,19,0) for each sword s, the shape Cross4
		// and NineB give a single blade.
		int[] ruleTable = new int[]
		{
			101,
			17,
			0,
			105,
			18,
			0,
			102,
			17,
			0,
			106,
			18,
			0,
			103,
			17,
			0,
			107,
			18,
			0,
			104,
			17,
			0,
			108,
			18,
			0,
			105,
			13,
			0,
			105,
			19,
			0,
			106,
			13,
			0,
			106,
			19,
			0,
			107,
			13,
			0,
			107,
			19,
			0,
			108,
			13,
			0,
			108,
			19,
			0
		};
		// 8 rows × 6 ints = 48, the array's length.
		RouteManager.mRouteManager.loadRuleTableL(8, ruleTable);
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, Game.mScreenY * 0.488f));
		BladeDesc bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.911f, -Game.mScreenY * 0.049f);
			bladeDesc.mPos1.set(Game.mScreenX * 0.911f, -Game.mScreenY * 0.049f);
			bladeDesc.mRot0 = 2.670354f;
			bladeDesc.mRot1 = 2.984513f;
			bladeDesc.mLayer = RenderLayer.Layer1;
			bladeDesc.mMoveBackTime = 0.7f;
			bladeDesc.mLockTime = 2f;
			// Compared with the clockwork stage, mFlip is on 101 and 103, move-back time is 0.7
			// rather than 0.5, and no Base blade sets mLocked.
			bladeDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(101, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.085f, -Game.mScreenY * 0.049f);
			bladeDesc.mPos1.set(Game.mScreenX * 0.085f, -Game.mScreenY * 0.049f);
			bladeDesc.mRot0 = -2.670354f;
			bladeDesc.mRot1 = -2.984513f;
			bladeDesc.mLayer = RenderLayer.Layer2;
			bladeDesc.mMoveBackTime = 0.7f;
			bladeDesc.mLockTime = 2f;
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
			bladeDesc.mMoveBackTime = 0.7f;
			bladeDesc.mLockTime = 2f;
			bladeDesc.mFlip = true;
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
			bladeDesc.mMoveBackTime = 0.7f;
			bladeDesc.mLockTime = 2f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.6f;
			// The swords sit 0.039·mScreenY beyond the top or bottom edge and move outward in x
			// only. The right pair moves 0.261·mScreenX (0.781 to 1.042), and the left pair moves
			// 0.325·mScreenX (0.195 to −0.13).
			bladeDesc.mPos0.set(Game.mScreenX * 0.781f, -Game.mScreenY * 0.039f);
			bladeDesc.mPos1.set(Game.mScreenX * 1.042f, -Game.mScreenY * 0.039f);
			// The top swords face angle π and the bottom swords angle 0.
			bladeDesc.mRot0 = Mathf.PI;
			bladeDesc.mRot1 = Mathf.PI;
			bladeDesc.mLayer = RenderLayer.Layer5;
			bladeDesc.mMoveBackTime = 0.7f;
			// The lock time here is 999999 with six nines, while mLocked below is 9999999 with
			// seven. The four swords all use this pair.
			bladeDesc.mLockTime = 999999f;
			bladeDesc.mLocked = 9999999f;
			BladeGame.mBladeGame.createBlade(105, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.6f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.195f, -Game.mScreenY * 0.039f);
			bladeDesc.mPos1.set(-Game.mScreenX * 0.13f, -Game.mScreenY * 0.039f);
			bladeDesc.mRot0 = Mathf.PI;
			bladeDesc.mRot1 = Mathf.PI;
			bladeDesc.mLayer = RenderLayer.Layer6;
			bladeDesc.mMoveBackTime = 0.7f;
			bladeDesc.mLockTime = 999999f;
			bladeDesc.mLocked = 9999999f;
			BladeGame.mBladeGame.createBlade(106, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.6f;
			// The bottom pair mirrors the top pair's x values at 1.025·mScreenY. This keeps 107
			// beside blade 103 at the bottom-left and 108 beside 104 at the bottom-right.
			bladeDesc.mPos0.set(Game.mScreenX * 0.195f, Game.mScreenY * 1.025f);
			bladeDesc.mPos1.set(-Game.mScreenX * 0.13f, Game.mScreenY * 1.025f);
			bladeDesc.mRot0 = 0f;
			bladeDesc.mRot1 = 0f;
			bladeDesc.mLayer = RenderLayer.Layer7;
			bladeDesc.mMoveBackTime = 0.7f;
			bladeDesc.mLockTime = 999999f;
			bladeDesc.mLocked = 9999999f;
			BladeGame.mBladeGame.createBlade(107, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.6f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.781f, Game.mScreenY * 1.025f);
			bladeDesc.mPos1.set(Game.mScreenX * 1.042f, Game.mScreenY * 1.025f);
			bladeDesc.mRot0 = 0f;
			bladeDesc.mRot1 = 0f;
			bladeDesc.mLayer = RenderLayer.Layer8;
			bladeDesc.mMoveBackTime = 0.7f;
			bladeDesc.mLockTime = 999999f;
			bladeDesc.mLocked = 9999999f;
			BladeGame.mBladeGame.createBlade(108, BladeType.Sword, bladeDesc);
		}
	}
}
