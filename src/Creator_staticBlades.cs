/*
 * Builds the "staticBlades" stage: one final button just above the screen centre, three
 * guillotines on the vertical centre line, and two swords sharing a pivot left of the screen.
 * Every blade position is a fraction of mScreenX or mScreenY, so the layout scales with the
 * screen.
 */
using UnityEngine;

public class Creator_staticBlades : StageCreator
{
	
	
	public Creator_staticBlades ()
	{
	}
	
	public override string getName ()
	{
		return "staticBlades";
	}
	
	public override void createStage ()
	{
		BladeDesc tempDesc;
		
		
		new FinalButton (10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2, Game.mScreenY*0.488f));
		
		
		// three blades in a row
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			// Guillotines 103 and 106 share both ends, from -0.293 to -1.074 screen heights.
			// Guillotine 109 starts at the same point but ends at -0.86, so it travels less.
			tempDesc.mPos0.set(Game.mScreenX/2, -Game.mScreenY*0.293f);
			tempDesc.mPos1.set(Game.mScreenX/2, -Game.mScreenY*1.074f);
			tempDesc.mRot0 = 0;
			tempDesc.mRot1 = 0;
			tempDesc.mLayer = RenderLayer.Layer3;
			tempDesc.mMoveBackTime = 0.5f;
			tempDesc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade(103, BladeType.Guillotine, tempDesc);
		}
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			tempDesc.mPos0.set(Game.mScreenX/2, -Game.mScreenY*0.293f);
			tempDesc.mPos1.set(Game.mScreenX/2, -Game.mScreenY*1.074f);
			tempDesc.mRot0 = 0;
			tempDesc.mRot1 = 0;
			tempDesc.mLayer = RenderLayer.Layer6;
			tempDesc.mMoveBackTime = 0.5f;
			tempDesc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade(106, BladeType.Guillotine, tempDesc);
		}
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			tempDesc.mPos0.set(Game.mScreenX/2, -Game.mScreenY*0.293f);
			tempDesc.mPos1.set(Game.mScreenX/2, -Game.mScreenY*0.86f);
			tempDesc.mRot0 = 0;
			tempDesc.mRot1 = 0;
			tempDesc.mLayer = RenderLayer.Layer9;
			tempDesc.mMoveBackTime = 0.5f;
			tempDesc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade(109, BladeType.Guillotine, tempDesc);
		}
		
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			tempDesc.mPos0.set(-Game.mScreenX*0.26f, Game.mScreenY*0.42f);
			tempDesc.mPos1.set(-Game.mScreenX*0.26f, Game.mScreenY*0.42f);
			// Both swords start at -81° and pivot on one point, since mPos0 equals mPos1. Sword
			// 105 ends at -117°, a 36° sweep.
			tempDesc.mRot0 = -Mathf.PI/2 + 9f*Mathf.PI/180;
			tempDesc.mRot1 = -Mathf.PI/2 - 27f*Mathf.PI/180;
			tempDesc.mLayer = RenderLayer.Layer5;
			tempDesc.mMoveBackTime = 0.9f;
			tempDesc.mLockTime = 2.0f;
			
			BladeGame.mBladeGame.createBlade(105, BladeType.Sword, tempDesc);
		}
		

		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 1f;
			tempDesc.mPos0.set(-Game.mScreenX*0.26f, Game.mScreenY*0.42f);
			tempDesc.mPos1.set(-Game.mScreenX*0.26f, Game.mScreenY*0.42f);
			tempDesc.mRot0 = -Mathf.PI/2 + 9f*Mathf.PI/180;
			// Sword 108 ends at -162°, an 81° sweep from the same start.
			tempDesc.mRot1 = -Mathf.PI/2 - 72f*Mathf.PI/180;
			tempDesc.mLayer = RenderLayer.Layer8;
			tempDesc.mMoveBackTime = 0.9f;
			tempDesc.mLockTime = 2.0f;
			
			BladeGame.mBladeGame.createBlade(108, BladeType.Sword, tempDesc);
		}
		
		

	}
	
}
