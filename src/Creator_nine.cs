/*
 * Builds the "nine" stage: nine final buttons on a 3 by 3 grid, four stage timers, and six pins,
 * three running along grid columns and three along grid rows. The rule table ties pins to timers
 * by id. Pins 104 and 107 appear directly in rows that start with id 1, while 103, 105, 108 and
 * 109 each follow a row starting with timer 55, 56, 58 or 59. Each pin also has a row that names
 * it on both sides.
 */
using UnityEngine;

public class Creator_nine : StageCreator
{
	public Creator_nine ()
	{
	}
	
	public override string getName ()
	{
		return "nine";
	}
	
	public override void createStage ()
	{
		int[] tempArray = new int[] {
			// base event
			1, 1, 0,	104, 19, 0,
			
			1, 1, 0,	55, 3, 1,
			1, 1, 0,	56, 3, 2,
			
			1, 1, 0,	107, 19, 0,
			
			1, 1, 0,	58, 3, 1,
			1, 1, 0,	59, 3, 2,
			55, 4, 0,	105, 19, 0,
			56, 4, 0,	103, 19, 0,
			58, 4, 0,	108, 19, 0,
			59, 4, 0,	109, 19, 0,

			// sequencer vertical with rotation
			104, 13, 0,	104, 19, 0,
			105, 13, 0,	105, 19, 0,
			103, 13, 0,	103, 19, 0,

			107, 13, 0,	107, 19, 0,
			108, 13, 0,	108, 19, 0,
			109, 13, 0,	109, 19, 0,
		};
		
		// 16 matches the number of six-value rows in the table.
		RouteManager.mRouteManager.loadRuleTableL(16, tempArray);
		
		
		new FinalButton (10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2, Game.mScreenY/2));
		
		// 230 is the grid spacing. The pin loops reuse it, so each pin lines up with a button row
		// or column.
		float finalButtonsDistance = 230;
		new FinalButton (11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2 + finalButtonsDistance, Game.mScreenY/2 + finalButtonsDistance));
		new FinalButton (12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2 , Game.mScreenY/2 + finalButtonsDistance));
		new FinalButton (13, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2 - finalButtonsDistance, Game.mScreenY/2 + finalButtonsDistance));

		new FinalButton (14, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2 + finalButtonsDistance, Game.mScreenY/2 - finalButtonsDistance));
		new FinalButton (15, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2 , Game.mScreenY/2 - finalButtonsDistance));
		new FinalButton (16, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2 - finalButtonsDistance, Game.mScreenY/2 - finalButtonsDistance));
		
		new FinalButton (17, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2+finalButtonsDistance, Game.mScreenY/2));
		new FinalButton (18, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2-finalButtonsDistance, Game.mScreenY/2));
		
		
		// Stage Timers
		new StageTimer(55, ExecuteLayer.Layer0, RenderLayer.Layer0);
		// Timer ids 55, 56, 58 and 59 are the ids the rule table uses. In the table's rows ending
		// in 3, timers 55 and 58 get the value 1 and timers 56 and 59 get 2.
		new StageTimer(56, ExecuteLayer.Layer0, RenderLayer.Layer0);
		
		new StageTimer(58, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(59, ExecuteLayer.Layer0, RenderLayer.Layer0);


		// top pins
		BladeDesc tempDesc;
		
		for (int i = 0; i < 3; i++) {
			tempDesc = new BladeDesc();
			if (tempDesc != null) {
				tempDesc.mScale = 1f;
				
				// Pin i runs along the column at centre x + 230*(i-1); for i = 0 that is centre x
				// - 230, the column of buttons 13 and 16. Both ends lie beyond mScreenY, at 1.098
				// and 1.879 times it.
				tempDesc.mPos0.set(Game.mScreenX/2 + finalButtonsDistance*(i-1), Game.mScreenY + Game.mScreenY*0.098f);
				tempDesc.mPos1.set(Game.mScreenX/2 + finalButtonsDistance*(i-1), Game.mScreenY + Game.mScreenY*0.879f);
				tempDesc.mRot0 = 0;
				tempDesc.mRot1 = 0;
				tempDesc.mLayer = RenderLayer.Layer3+i;
				tempDesc.mMoveBackTime = 1.1f;
				tempDesc.mLockTime = 0.1f;
				tempDesc.mSilent = true;
				tempDesc.mAuto = true;
				
				BladeGame.mBladeGame.createBlade(103 + i, BladeType.Pin, tempDesc);
			}
		}

		// left pins
		for (int i = 0; i < 3; i++) {
			tempDesc = new BladeDesc();
			if (tempDesc != null) {
				tempDesc.mScale = 1f;
				
				// Left pins follow the grid rows instead, at y = centre y + 230*(i-1). Both ends
				// have negative x, from -0.391 to -1.823 screen widths.
				tempDesc.mPos0.set(-Game.mScreenX*0.391f, Game.mScreenY/2 + finalButtonsDistance*(i-1));
				tempDesc.mPos1.set(-Game.mScreenX*1.823f, Game.mScreenY/2 + finalButtonsDistance*(i-1));
				tempDesc.mRot0 = -Mathf.PI/2;
				tempDesc.mRot1 = -Mathf.PI/2;
				tempDesc.mLayer = RenderLayer.Layer7+i;
				tempDesc.mMoveBackTime = 1.4f;
				tempDesc.mLockTime = 0.8f;
				tempDesc.mSilent = true;
				tempDesc.mAuto = true;
				
				// These get ids 107 to 109 on layers 7 to 9, with the same mSilent and mAuto
				// settings as the top pins.
				BladeGame.mBladeGame.createBlade(107 + i, BladeType.Pin, tempDesc);
			}
		}

	}
}
