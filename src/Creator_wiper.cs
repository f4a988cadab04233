/*
 * Builds the "wiper" stage: two final buttons either side of the centre, two swords that pivot
 * above the screen and sweep between -153° and -207°, a third sword offset from a pivot at the
 * centre top, and a guillotine above the screen. The four-row rule table names sword 102 directly
 * and on both sides of its last row. It names 103 and 106 with ids 102 and 101 as their third
 * values.
 */
using UnityEngine;

public class Creator_wiper : StageCreator
{
	public Creator_wiper ()
	{
	}
	
	public override string getName ()
	{
		return "wiper";
	}
	
	public override void createStage ()
	{
		int[] tempArray = new int[] {
			// base event
			1, 1, 0	,	102, 19, 0,
			1, 1, 0	,	103, 23, 102,
			1, 1, 0	,	106, 23, 101,

			// sequencer vertical with rotation
			102, 13, 0,	102, 19, 0
		};
		
		// 4 is the row count of the table.
		RouteManager.mRouteManager.loadRuleTableL(4, tempArray);
		
		// Buttons 10 and 11 are mirrored 0.312 screen widths either side of the centre, 0.391
		// screen heights down.
		new FinalButton (10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2 + Game.mScreenX*0.312f, Game.mScreenY*0.391f));
		new FinalButton (11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2 - Game.mScreenX*0.312f, Game.mScreenY*0.391f));

	
		// central swinging saws
		BladeDesc tempDesc;
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			tempDesc.mPos0.set(Game.mScreenX/2 - Game.mScreenX*0.228f, -Game.mScreenY*0.078f);
			tempDesc.mPos1.set(Game.mScreenX/2 - Game.mScreenX*0.228f, -Game.mScreenY*0.078f);
			// The sweep spans 54°, centred on -180°. Sword 102 locks for 0.55 and sword 103 for
			// 1.0.
			tempDesc.mRot0 = -153f*Mathf.PI/180;
			tempDesc.mRot1 = -207f*Mathf.PI/180;
			tempDesc.mLayer = RenderLayer.Layer2;
			tempDesc.mMoveBackTime = 0.9f;
			tempDesc.mLockTime = 0.55f;
			
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, tempDesc);
		}
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			tempDesc.mPos0.set(Game.mScreenX/2 + Game.mScreenX*0.228f, -Game.mScreenY*0.078f);
			tempDesc.mPos1.set(Game.mScreenX/2 + Game.mScreenX*0.228f, -Game.mScreenY*0.078f);
			tempDesc.mRot0 = -153f*Mathf.PI/180;
			tempDesc.mRot1 = -207f*Mathf.PI/180;
			tempDesc.mLayer = RenderLayer.Layer3;
			tempDesc.mMoveBackTime = 0.9f;
			tempDesc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, tempDesc);
		}

		// small blade
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			float newDistance = Game.mScreenX*0.911f;
			tempDesc.mRot0 = -207f*Mathf.PI/180;
			tempDesc.mRot1 = -207f*Mathf.PI/180;
			
			tempDesc.mPos0.set(Game.mScreenX/2, -Game.mScreenY*0.078f);
			// sin(-207°) is about 0.454 and cos(-207°) about -0.891, so mPos1 is about (centre x +
			// 0.414 mScreenX, -0.078 mScreenY - 0.812 mScreenX). mRot0 equals mRot1, so only the
			// position changes.
			tempDesc.mPos1.set(tempDesc.mPos0.mX + newDistance*Mathf.Sin(tempDesc.mRot0), tempDesc.mPos0.mY + newDistance*Mathf.Cos(tempDesc.mRot0));
			tempDesc.mLayer = RenderLayer.Layer1;
			tempDesc.mMoveBackTime = 0.9f;
			tempDesc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade(101, BladeType.Sword, tempDesc);
		}
		
		// bottom blade
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			// Guillotine 106 travels from -0.977 to -1.221 screen heights.
			tempDesc.mPos0.set(Game.mScreenX/2, -Game.mScreenY*0.977f);
			tempDesc.mPos1.set(Game.mScreenX/2, -Game.mScreenY*1.221f);
			tempDesc.mRot0 = 0;
			tempDesc.mRot1 = 0;
			tempDesc.mLayer = RenderLayer.Layer6;
			tempDesc.mMoveBackTime = 0.5f;
			tempDesc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade(106, BladeType.Guillotine, tempDesc);
		}
		
		

	}
}
