/*
 * Builds the "waves" stage: three final buttons in a vertical column, four stage timers, four
 * lanes of paired guillotines entering from left and right, and one guillotine below the screen.
 * The rule table links each lane i's timer 51+i, left guillotine 101+i and right guillotine 111+i.
 * Each right guillotine's row carries its left partner's id as the third value.
 */
using UnityEngine;

public class Creator_waves : StageCreator
{
	public Creator_waves ()
	{
	}
	
	public override string getName ()
	{
		return "waves";
	}
	
	public override void createStage ()
	{
		int[] tempArray = new int[] {
			// base event
			1, 1, 0,	111, 23, 101,
			1, 1, 0,	112, 23, 102,
			1, 1, 0,	113, 23, 103,
			1, 1, 0,	114, 23, 104,
			
			1, 1, 0,	51, 3, 1,
			1, 1, 0,	52, 3, 2,
			1, 1, 0,	53, 3, 3,
			1, 1, 0,	54, 3, 4,
			
			// sequencer vertical for verticals
			51, 4, 0,	101, 19, 0,
			52, 4, 0,	102, 19, 0,
			53, 4, 0,	103, 19, 0,
			54, 4, 0,	104, 19, 0,

			// sequencer vertical with rotation
			101, 13, 0,	51, 3, 1,
			102, 13, 0,	52, 3, 1,
			103, 13, 0,	53, 3, 1,
			104, 13, 0,	54, 3, 1
			
		};
		
		// 16 matches the sixteen rows above.
		RouteManager.mRouteManager.loadRuleTableL(16, tempArray);
		
		
		// final buttons
		float finalButtonsDistance = 260;
		for (int i = 0; i < 3; i++) {
			// Button i sits at y = 105 + 260*i, giving 105, 365 and 625.
			new FinalButton (((ushort)(10 + i)), 
			                 ExecuteLayer.Layer0, RenderLayer.Layer0, 
			                 new VectF(Game.mScreenX/2, 105 + i*finalButtonsDistance));
		}
		
		
		// stage timers
		new StageTimer(51, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(52, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(53, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(54, ExecuteLayer.Layer0, RenderLayer.Layer0);


		BladeDesc tempDesc;
		
		
		// right to left guillotines
		for (int i = 0; i < 4; i++) {
			tempDesc = new BladeDesc();
			if (tempDesc != null) {
				tempDesc.mScale = 0.4f;
				
				// Lane i lies at 0.107 screen heights plus 260*i, reusing the button spacing. The
				// left guillotine runs from -0.235 to -0.467 screen widths at PI/2, with mAuto
				// set.
				tempDesc.mPos0.set(-Game.mScreenX*0.235f, Game.mScreenY*0.107f + i*finalButtonsDistance);
				tempDesc.mPos1.set(-Game.mScreenX*0.467f, Game.mScreenY*0.107f + i*finalButtonsDistance);
				tempDesc.mRot0 = Mathf.PI/2;
				tempDesc.mRot1 = Mathf.PI/2;
				tempDesc.mLayer = RenderLayer.Layer2 + i;
				tempDesc.mLockTime = 0.0f;
				tempDesc.mMoveBackTime = 1.8f;
				tempDesc.mAuto = true;
				
				BladeGame.mBladeGame.createBlade(101 + i, BladeType.Guillotine, tempDesc);
			}
			
			
			tempDesc = new BladeDesc();
			if (tempDesc != null) {
				tempDesc.mScale = 0.4f;
				
				// The right partner mirrors it, running from 1.235 screen widths back to the right
				// edge at -PI/2 on the same layer. It has no mAuto, a lock time of 1.0 and a
				// shorter move-back time.
				tempDesc.mPos0.set(Game.mScreenX + Game.mScreenX*0.235f, Game.mScreenY*0.107f + i*finalButtonsDistance);
				tempDesc.mPos1.set(Game.mScreenX, Game.mScreenY*0.107f + i*finalButtonsDistance);
				tempDesc.mRot0 = -Mathf.PI/2;
				tempDesc.mRot1 = -Mathf.PI/2;
				tempDesc.mLayer = RenderLayer.Layer2 + i;
				tempDesc.mLockTime = 1.0f;
				tempDesc.mMoveBackTime = 0.5f;
				
				BladeGame.mBladeGame.createBlade(111 + i, BladeType.Guillotine, tempDesc);
			}
		}
		
		// bottom to up guillotine
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			
			// Travels from 1.172 to 2.148 screen heights with rotation PI.
			tempDesc.mPos0.set(Game.mScreenX/2, Game.mScreenY*1.172f);
			tempDesc.mPos1.set(Game.mScreenX/2, Game.mScreenY*2.148f);
			tempDesc.mRot0 = Mathf.PI;
			tempDesc.mRot1 = Mathf.PI;
			tempDesc.mLayer = RenderLayer.Layer1;
			tempDesc.mMoveBackTime = 2.0f;
			tempDesc.mLockTime = 1f;
			// flip for engine
			tempDesc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade(130, BladeType.Guillotine, tempDesc);
		}
	}
}
