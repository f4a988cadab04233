/*
 * Builds the "Nine B" stage from nine final buttons on a 3×3 grid, three column Swords beyond
 * mScreenY, three row Swords left of the screen, and one silent automatic Guillotine to the right.
 * The grid is centred 60 units right of the screen centre. Both rule rows name only 108, the
 * guillotine.
 */
using UnityEngine;
public class Creator_NineB : StageCreator
{
	public Creator_NineB()
	{
	}

	public override string getName()
	{
		return "Nine B";
	}

	public override void createStage()
	{
		int[] ruleTable = new int[]
		{
			1,
			1,
			0,
			108,
			18,
			0,
			108,
			13,
			0,
			108,
			19,
			0
		};
		RouteManager.mRouteManager.loadRuleTableL(2, ruleTable);
		// The step is based on the width even where it offsets y, which keeps the grid square.
		float gridStep = Game.mScreenX * 0.247f;
		float shiftX = 60f;
		// Ids 10–18 run: centre; the larger-y row from right to left; the smaller-y row from right
		// to left; then middle right and middle left.
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(shiftX + Game.mScreenX / 2f, Game.mScreenY / 2f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(shiftX + Game.mScreenX / 2f + gridStep, Game.mScreenY / 2f + gridStep));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(shiftX + Game.mScreenX / 2f, Game.mScreenY / 2f + gridStep));
		new FinalButton(13, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(shiftX + Game.mScreenX / 2f - gridStep, Game.mScreenY / 2f + gridStep));
		new FinalButton(14, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(shiftX + Game.mScreenX / 2f + gridStep, Game.mScreenY / 2f - gridStep));
		new FinalButton(15, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(shiftX + Game.mScreenX / 2f, Game.mScreenY / 2f - gridStep));
		new FinalButton(16, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(shiftX + Game.mScreenX / 2f - gridStep, Game.mScreenY / 2f - gridStep));
		new FinalButton(17, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(shiftX + Game.mScreenX / 2f + gridStep, Game.mScreenY / 2f));
		new FinalButton(18, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(shiftX + Game.mScreenX / 2f - gridStep, Game.mScreenY / 2f));
		BladeDesc bladeDesc = new BladeDesc();
		// Loop index i maps to the offset (i − 1)·gridStep, which is −1, 0 or +1 steps. Each entry
		// serves as the layer and, plus 100, as the blade id. So the columns, left to right, are
		// 104, 107, 105, and the rows, from smaller to larger y, are 102, 106, 103.
		int[] columnLayers = new int[]
		{
			4,
			7,
			5
		};
		int[] rowLayers = new int[]
		{
			2,
			6,
			3
		};
		for (int i = 0; i < 3; i++)
		{
			bladeDesc = new BladeDesc();
			if (bladeDesc != null)
			{
				bladeDesc.mScale = 1f;
				bladeDesc.mPos0.set(shiftX + Game.mScreenX / 2f + gridStep * (i - 1), Game.mScreenY + Game.mScreenY * 0.098f);
				// Column swords travel from 1.098·mScreenY to 1.879·mScreenY, all beyond mScreenY.
				bladeDesc.mPos1.set(shiftX + Game.mScreenX / 2f + gridStep * (i - 1), Game.mScreenY + Game.mScreenY * 0.879f);
				bladeDesc.mRot0 = 0f;
				bladeDesc.mRot1 = 0f;
				bladeDesc.mLayer = (RenderLayer)columnLayers[i];
				bladeDesc.mMoveBackTime = 1.1f;
				bladeDesc.mLockTime = 0.1f;
				BladeGame.mBladeGame.createBlade(100 + columnLayers[i], BladeType.Sword, bladeDesc);
			}
		}
		for (int i = 0; i < 3; i++)
		{
			bladeDesc = new BladeDesc();
			if (bladeDesc != null)
			{
				bladeDesc.mScale = 1f;
				bladeDesc.mPos0.set(-Game.mScreenX * 0.391f, Game.mScreenY / 2f + gridStep * (i - 1));
				bladeDesc.mPos1.set(-Game.mScreenX * 1.823f, Game.mScreenY / 2f + gridStep * (i - 1));
				bladeDesc.mRot0 = -1.57079637f;
				bladeDesc.mRot1 = -1.57079637f;
				bladeDesc.mLayer = (RenderLayer)rowLayers[i];
				bladeDesc.mMoveBackTime = 1.4f;
				bladeDesc.mLockTime = 0.8f;
				BladeGame.mBladeGame.createBlade(100 + rowLayers[i], BladeType.Sword, bladeDesc);
			}
		}
		bladeDesc = new BladeDesc();
		if (bladeDesc != null)
		{
			bladeDesc.mScale = 1f;
			// This blade starts past mScreenX at 1.562·mScreenX. Unlike every other blade here, it
			// sets mLocked, mAuto and mSilent, and its move-back time is 14.
			bladeDesc.mPos0.set(Game.mScreenX * 1.562f, Game.mScreenY * 0.488f);
			bladeDesc.mPos1.set(Game.mScreenX * 2.865f, Game.mScreenY * 0.488f);
			bladeDesc.mRot0 = -1.57079637f;
			bladeDesc.mRot1 = -1.57079637f;
			bladeDesc.mLayer = RenderLayer.Layer8;
			bladeDesc.mLockTime = 0f;
			bladeDesc.mLocked = 9999999f;
			bladeDesc.mAuto = true;
			bladeDesc.mSilent = true;
			bladeDesc.mMoveBackTime = 14f;
			BladeGame.mBladeGame.createBlade(108, BladeType.Guillotine, bladeDesc);
		}
	}
}
