/*
 * Builds the "Fan" stage. It loads an eight-row rule table, places five final buttons at the
 * screen centre and near the four corners, stacks four guillotines on the centre, and sets four
 * swords on the four axes. The rule rows name guillotine ids 105 to 108, which are the ids passed
 * to createBlade below, so the table and the createBlade calls must use the same ids. Each
 * BladeDesc is filled field by field and then handed to BladeGame.mBladeGame.createBlade together
 * with an id and a blade type.
 */
using UnityEngine;

public class Creator_Fan : StageCreator
{
	public Creator_Fan ()
	{
	}
	
	public override string getName ()
	{
		return "Fan";
	}
	
	public override void createStage ()
	{
		int[] tempArray = new int[] {
			1, 1, 0	,	105, 26, 1140,
			1, 1, 0	,	105, 25, 820,

			1, 1, 0	,	106, 26, 1140,
			1, 1, 0	,	106, 25, 820,

			1, 1, 0	,	107, 26, 1140,
			1, 1, 0	,	107, 25, 820,
			
			1, 1, 0	,	108, 26, 1140,
			1, 1, 0	,	108, 25, 820
		};
		
		// The count 8 matches the eight six-value rows in the array above.
		RouteManager.mRouteManager.loadRuleTableL(8, tempArray);
		
		// Corner buttons sit 85 units in from the left or right edge and 82 from the top or bottom
		// edge: button 11 is at (85, 82) and button 14 at (mScreenX - 85, mScreenY - 82).
		float finalButtonsDistanceX = 85;
		float finalButtonsDistanceY = 82;
		
		// All four guillotines receive this value as mJustRot, so they share it.
		float justRot = 0.01f;
		
		new FinalButton (10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2, Game.mScreenY/2));
		new FinalButton (11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(finalButtonsDistanceX, finalButtonsDistanceY));
		new FinalButton (12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX - finalButtonsDistanceX, finalButtonsDistanceY));
		new FinalButton (13, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(finalButtonsDistanceX, Game.mScreenY - finalButtonsDistanceY));
		new FinalButton (14, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX - finalButtonsDistanceX, Game.mScreenY - finalButtonsDistanceY));
		
		
		// central swinging saws
		BladeDesc tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			// mPos0 and mPos1 are equal for all four guillotines, so they differ only in rotation
			// and layer. Their angles form two pairs 180 degrees apart: 0 with PI, and 81° with
			// 261°.
			tempDesc.mPos0.set(Game.mScreenX/2, Game.mScreenY/2);
			tempDesc.mPos1.set(Game.mScreenX/2, Game.mScreenY/2);
			tempDesc.mRot0 = 0;
			tempDesc.mRot1 = 0;
			tempDesc.mLayer = RenderLayer.Layer5;
			tempDesc.mMoveBackTime = 2f;
			tempDesc.mLockTime = 0.0f;
			tempDesc.mJustRot = justRot;
			BladeGame.mBladeGame.createBlade(105, BladeType.Guillotine, tempDesc);
		}
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			tempDesc.mPos0.set(Game.mScreenX/2, Game.mScreenY/2);
			tempDesc.mPos1.set(Game.mScreenX/2, Game.mScreenY/2);
			tempDesc.mRot0 = Mathf.PI;
			tempDesc.mRot1 = Mathf.PI;
			tempDesc.mLayer = RenderLayer.Layer6;
			tempDesc.mMoveBackTime = 2f;
			tempDesc.mLockTime = 0.0f;
			tempDesc.mJustRot = justRot;
			BladeGame.mBladeGame.createBlade(106, BladeType.Guillotine, tempDesc);
		}
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			tempDesc.mPos0.set(Game.mScreenX/2, Game.mScreenY/2);
			tempDesc.mPos1.set(Game.mScreenX/2, Game.mScreenY/2);
			tempDesc.mRot0 = 81.0f*Mathf.PI/180;
			tempDesc.mRot1 = 81.0f*Mathf.PI/180;
			tempDesc.mLayer = RenderLayer.Layer7;
			tempDesc.mMoveBackTime = 2f;
			tempDesc.mLockTime = 0.0f;
			tempDesc.mJustRot = justRot;
			BladeGame.mBladeGame.createBlade(107, BladeType.Guillotine, tempDesc);
		}
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			tempDesc.mPos0.set(Game.mScreenX/2, Game.mScreenY/2);
			tempDesc.mPos1.set(Game.mScreenX/2, Game.mScreenY/2);
			tempDesc.mRot0 = 261.0f*Mathf.PI/180;
			tempDesc.mRot1 = 261.0f*Mathf.PI/180;
			tempDesc.mLayer = RenderLayer.Layer8;
			tempDesc.mMoveBackTime = 2f;
			tempDesc.mLockTime = 0.0f;
			tempDesc.mJustRot = justRot;
			BladeGame.mBladeGame.createBlade(108, BladeType.Guillotine, tempDesc);
		}
		
		
		// swords
		
		float orbitR = Game.mScreenX*0.38f;
		// Sword i starts startR from the centre at angle i*90°, and its end point lies a further
		// orbitR out along the same angle.
		float startR = Game.mScreenX*0.937f;
		
		for (int i=0; i < 4; i++) {
			tempDesc = new BladeDesc();
			if (tempDesc != null) {
				tempDesc.mScale = 0.9f;
				
				// x uses Sin and y uses Cos, so angle 0 points along +y. For i = 1 the start is
				// (centre x + startR, centre y).
				tempDesc.mPos0.set(Game.mScreenX/2 + startR * Mathf.Sin(i*Mathf.PI/2), Game.mScreenY/2 + startR * Mathf.Cos(i*Mathf.PI/2));
				tempDesc.mRot0 = i*Mathf.PI/2;
				tempDesc.mRot1 = i*Mathf.PI/2;
				tempDesc.mPos1.set(tempDesc.mPos0.mX + orbitR * Mathf.Sin(tempDesc.mRot0), tempDesc.mPos0.mY + orbitR * Mathf.Cos(tempDesc.mRot0));
				tempDesc.mLayer = RenderLayer.Layer1 + i;
				tempDesc.mMoveBackTime = 1.1f;
				// Lock times grow with i: 8.4, 10.92, 13.44 and 15.96 for i = 0 to 3.
				tempDesc.mLockTime = (i*1.2f + 4)*2.1f;
				BladeGame.mBladeGame.createBlade(101 + i, BladeType.Sword, tempDesc);
			}
		}
	}
}
