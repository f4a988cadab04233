/*
 * Builds the "Six Blades Clockwork" stage. It sets up a fourteen-row rule table, one centre final
 * button, a StageCounter with id 20, and six Swords placed just off the screen edges, each facing
 * a different way. Id 20 appears in every table row. Each of 101–106 appears in two rows, once in
 * each half. Lock times differ per sword in steps of 2, from 2 to 12.
 */
using UnityEngine;
public class Creator_SixBladesClockwork : StageCreator
{
	public Creator_SixBladesClockwork()
	{
	}

	public override string getName()
	{
		return "Six Blades Clockwork";
	}

	public override void createStage()
	{
		// The rows are, in order: an opening (1,1,0,20,3,0); six rows of (10n,4,0,20,5,0) for n =
		// 1 to 6; six rows of (20,14,1,10n,18,0); and a closing (20,14,1,20,3,0). That makes 84
		// ints, which matches the count of 14 at six ints per row.
		int[] ruleTable = new int[]
		{
			1,
			1,
			0,
			20,
			3,
			0,
			101,
			4,
			0,
			20,
			5,
			0,
			102,
			4,
			0,
			20,
			5,
			0,
			103,
			4,
			0,
			20,
			5,
			0,
			104,
			4,
			0,
			20,
			5,
			0,
			105,
			4,
			0,
			20,
			5,
			0,
			106,
			4,
			0,
			20,
			5,
			0,
			20,
			14,
			1,
			101,
			18,
			0,
			20,
			14,
			1,
			102,
			18,
			0,
			20,
			14,
			1,
			103,
			18,
			0,
			20,
			14,
			1,
			104,
			18,
			0,
			20,
			14,
			1,
			105,
			18,
			0,
			20,
			14,
			1,
			106,
			18,
			0,
			20,
			14,
			1,
			20,
			3,
			0
		};
		RouteManager.mRouteManager.loadRuleTableL(14, ruleTable);
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, Game.mScreenY * 0.488f));
		// The counter gets id 20, the number that fills the table rows alongside the blade ids.
		new StageCounter(20, ExecuteLayer.Layer0, RenderLayer.Layer0);
		BladeDesc bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			// Each corner sword's second position lies further outside the screen. Here it moves
			// 0.151·mScreenX and 0.147·mScreenY outward.
			bladeDesc.mPos0.set(Game.mScreenX * 0.963f, -Game.mScreenY * 0.029f);
			bladeDesc.mPos1.set(Game.mScreenX * 1.114f, -Game.mScreenY * 0.176f);
			// The four corner swords use the angles 4π/5, 6π/5, 9π/5 and 11π/5. The last is π/5
			// past a full turn.
			bladeDesc.mRot0 = 2.5132742f;
			bladeDesc.mRot1 = 2.5132742f;
			bladeDesc.mLayer = RenderLayer.Layer1;
			bladeDesc.mMoveBackTime = 0.6f;
			// Sorted by lock time, the swords run 104 (2), 105 (4), 101 (6), 102 (8), 106 (10),
			// 103 (12).
			bladeDesc.mLockTime = 6f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.033f, -Game.mScreenY * 0.029f);
			bladeDesc.mPos1.set(-Game.mScreenX * 0.118f, -Game.mScreenY * 0.176f);
			bladeDesc.mRot0 = 3.7699113f;
			bladeDesc.mRot1 = 3.7699113f;
			bladeDesc.mLayer = RenderLayer.Layer2;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 8f;
			bladeDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.033f, Game.mScreenY * 1.016f);
			bladeDesc.mPos1.set(-Game.mScreenX * 0.118f, Game.mScreenY * 1.162f);
			bladeDesc.mRot0 = 5.654867f;
			bladeDesc.mRot1 = 5.654867f;
			bladeDesc.mLayer = RenderLayer.Layer3;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 12f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.7f;
			bladeDesc.mPos0.set(Game.mScreenX * 0.963f, Game.mScreenY * 1.016f);
			bladeDesc.mPos1.set(Game.mScreenX * 1.114f, Game.mScreenY * 1.162f);
			bladeDesc.mRot0 = 6.911504f;
			bladeDesc.mRot1 = 6.911504f;
			bladeDesc.mLayer = RenderLayer.Layer4;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 2f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.5f;
			// The two side swords are smaller (scale 0.5) and sit at 0.488·mScreenY just beyond
			// the right and left edges. Each moves 0.221·mScreenX further out.
			bladeDesc.mPos0.set(Game.mScreenX * 1.081f, Game.mScreenY * 0.488f);
			bladeDesc.mPos1.set(Game.mScreenX * 1.302f, Game.mScreenY * 0.488f);
			bladeDesc.mRot0 = 1.57079637f;
			bladeDesc.mRot1 = 1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer5;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 4f;
			bladeDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(105, BladeType.Sword, bladeDesc);
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 0.5f;
			bladeDesc.mPos0.set(-Game.mScreenX * 0.078f, Game.mScreenY * 0.488f);
			bladeDesc.mPos1.set(-Game.mScreenX * 0.299f, Game.mScreenY * 0.488f);
			bladeDesc.mRot0 = -1.57079637f;
			bladeDesc.mRot1 = -1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer6;
			bladeDesc.mMoveBackTime = 0.6f;
			bladeDesc.mLockTime = 10f;
			BladeGame.mBladeGame.createBlade(106, BladeType.Sword, bladeDesc);
		}
	}
}
