/*
 * Builds the introductory stage. It loads a three-group rule table that names blades 101, 102 and
 * 103, places FinalButton 10 at the screen centre, and creates two Base blades and one Bit blade
 * from BladeDesc settings. Both Base blades keep one position and change only rotation, while the
 * Bit moves along the vertical centre line.
 */
using UnityEngine;

public class Creator_Ep1_Intro : StageCreator
{
	public Creator_Ep1_Intro()
	{
	}

	public override string getName()
	{
		return "Ep1_Intro";
	}

	public override void createStage()
	{
		int[] ruleTable = new int[]{1, 1, 0, 102, 23, 101, 
		1, 1, 0, 103, 19, 0, 
		101, 17, 0, 103, 18, 0
		};
		RouteManager.mRouteManager.loadRuleTableL(3, ruleTable);
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.488f)));
		BladeDesc tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.8f;
			tDesc.mPos0.set((Game.mScreenX * 0.482f), (Game.mScreenY * 1.074f));
			tDesc.mPos1.set((Game.mScreenX * 0.482f), (Game.mScreenY * 1.074f));
			// mRot0 is 0.05π (about 0.157 rad) and mRot1 is -0.125π (about -0.393 rad).
			tDesc.mRot0 = (Mathf.PI * 0.5f) / 10f;
			tDesc.mRot1 = -((Mathf.PI * 0.5f) / 4f);
			tDesc.mLayer = RenderLayer.Layer1;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Base, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX * 1.159f), (Game.mScreenY * 1.074f));
			tDesc.mPos1.set((Game.mScreenX * 1.159f), (Game.mScreenY * 1.074f));
			tDesc.mRot0 = (Mathf.PI * 0.5f) * 0.95f;
			// This blade turns from 0.475π (about 1.492 rad) to 0.025π (about 0.079 rad) and uses
			// a zero mLockTime.
			tDesc.mRot1 = ((Mathf.PI * 0.5f) / 20f);
			tDesc.mLayer = RenderLayer.Layer2;
			tDesc.mMoveBackTime = 0.6f;
			tDesc.mLockTime = 0f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Base, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 0.8f;
			tDesc.mPos0.set((Game.mScreenX / 2f), -Game.mScreenY * 0.39f);
			tDesc.mPos1.set((Game.mScreenX / 2f), 0f);
			tDesc.mRot0 = Mathf.PI;
			tDesc.mRot1 = Mathf.PI;
			tDesc.mLayer = RenderLayer.Layer3;
			tDesc.mMoveBackTime = 0.5f;
			// mLockTime here is 1e+9, far larger than the 0 to 6 used by every other blade in
			// these stages.
			tDesc.mLockTime = 1e+9f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Bit, tDesc);
		}
	}
}
