/*
 * Builds one stage. It loads a three-group rule table into RouteManager, creates two timers with
 * id 51 and one with id 50, and stacks three FinalButtons on the vertical centre line. It then
 * sets up two blades through BladeDesc and BladeGame.createBlade. The table names ids 50, 11 and
 * 105, the same ids given to a timer, a button and a blade below.
 */
using UnityEngine;

public class Creator_Ep1_BeQuick : StageCreator
{
	public Creator_Ep1_BeQuick()
	{
	}

	public override string getName()
	{
		return "Ep1_BeQuick";
	}

	public override void createStage()
	{
		int[] ruleTable = new int[]{
1, 1, 0, 50, 25, 45, 
50, 4, 0, 105, 27, 0, 11, 9, 0, 105, 27, 1
		};
		// The count 3 equals the 18 ints in the table divided by six.
		RouteManager.mRouteManager.loadRuleTableL(3, ruleTable);
		new StageTimer(51, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(51, ExecuteLayer.Layer0, RenderLayer.Layer0);
		// The buttons sit at 0.39, 0.195 and 0.586 of screen height; button 12 shares its height
		// with the sword created last.
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.39f)));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.195f)));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2f, (Game.mScreenY * 0.586f)));
		new StageTimer(50, ExecuteLayer.Layer0, RenderLayer.Layer0);
		BladeDesc tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX / 2f), (Game.mScreenY * 0.976f));
			tDesc.mPos1.set((Game.mScreenX / 2f), (Game.mScreenY * 1.660f));
			tDesc.mRot0 = 0f;
			tDesc.mRot1 = 0f;
			tDesc.mLayer = RenderLayer.Layer5;
			tDesc.mMoveBackTime = 1.7f;
			tDesc.mLockTime = 0.1f;
			BladeGame.mBladeGame.createBlade(105, BladeType.Bit, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX * 1.042f), (Game.mScreenY * 0.586f));
			tDesc.mPos1.set((Game.mScreenX * 1.953f), (Game.mScreenY * 0.586f));
			tDesc.mRot0 = Mathf.PI / 2;
			tDesc.mRot1 = Mathf.PI / 2;
			tDesc.mLayer = RenderLayer.Layer3;
			tDesc.mMoveBackTime = 1.7f;
			tDesc.mLockTime = 5f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, tDesc);
		}
	}
}
