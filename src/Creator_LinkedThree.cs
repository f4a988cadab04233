/*
 * Builds the "Linked Three" stage: a three-row rule table, two final buttons, a flipped Guillotine
 * beyond the bottom edge, and three Swords beyond the left and right edges. Each table row pairs
 * one sword id (102, 103 or 104) with 101, the guillotine's id. Every blade's id is 100 plus its
 * layer suffix.
 */
using UnityEngine;
public class Creator_LinkedThree : StageCreator
{
	public Creator_LinkedThree()
	{
	}

	public override string getName()
	{
		return "Linked Three";
	}

	public override void createStage()
	{
		int[] ruleTable = new int[]
		{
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
			101
		};
		// The count 3 matches the 18 ints at six per row.
		RouteManager.mRouteManager.loadRuleTableL(3, ruleTable);
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f - Game.mScreenX * 0.187f, Game.mScreenY * 0.375f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f + Game.mScreenX * 0.328f, Game.mScreenY * 0.802f));
		BladeDesc bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 1f;
			bladeDesc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY * 1.083f);
			// The guillotine's second position is 0.886·mScreenY further out than its first.
			bladeDesc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY * 1.969f);
			bladeDesc.mRot0 = Mathf.PI;
			bladeDesc.mRot1 = Mathf.PI;
			bladeDesc.mLayer = RenderLayer.Layer1;
			bladeDesc.mMoveBackTime = 0.9f;
			bladeDesc.mLockTime = 0.5f;
			bladeDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(101, BladeType.Guillotine, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 1f;
			// 0.5·mScreenX − 0.922·mScreenX gives x = −0.422·mScreenX, left of the screen. Sword
			// 104 shares this x, and sword 103 mirrors it at 1.422·mScreenX with the opposite
			// angle.
			bladeDesc.mPos0.set(Game.mScreenX / 2f - Game.mScreenX * 0.922f, Game.mScreenY * 0.417f);
			// All three swords move 0.521·mScreenY toward smaller y between their positions: 0.417
			// to −0.104, 0.833 to 0.312, and 1.146 to 0.625.
			bladeDesc.mPos1.set(Game.mScreenX / 2f - Game.mScreenX * 0.922f, -Game.mScreenY * 0.104f);
			bladeDesc.mRot0 = -1.57079637f;
			bladeDesc.mRot1 = -1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer2;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 0f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 1f;
			bladeDesc.mPos0.set(Game.mScreenX / 2f + Game.mScreenX * 0.922f, Game.mScreenY * 0.833f);
			bladeDesc.mPos1.set(Game.mScreenX / 2f + Game.mScreenX * 0.922f, Game.mScreenY * 0.312f);
			bladeDesc.mRot0 = 1.57079637f;
			bladeDesc.mRot1 = 1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer3;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 0f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 1f;
			bladeDesc.mPos0.set(Game.mScreenX / 2f - Game.mScreenX * 0.922f, Game.mScreenY * 1.146f);
			bladeDesc.mPos1.set(Game.mScreenX / 2f - Game.mScreenX * 0.922f, Game.mScreenY * 0.625f);
			bladeDesc.mRot0 = -1.57079637f;
			bladeDesc.mRot1 = -1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer4;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 0f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Sword, bladeDesc);
		}
	}
}
