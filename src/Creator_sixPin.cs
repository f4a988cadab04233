/*
 * Builds the "sixPin" stage: one final button at the centre and two groups of pins, one above and
 * one below the screen, each fanned about a vertical line. Each loop computes three pins but
 * creates only the outer two, so ids 102 and 106 are not created.
 */
using UnityEngine;

public class Creator_sixPin : StageCreator
{
	public Creator_sixPin ()
	{
	}
	
	public override string getName ()
	{
		return "sixPin";
	}
	
	public override void createStage ()
	{
		new FinalButton (10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2, Game.mScreenY/2));
		
		BladeDesc tempDesc;
		float platformR = Game.mScreenX*0.6f;
		
		// top pins
		for (int i = 0; i < 3; i++) {
			tempDesc = new BladeDesc();
			if (tempDesc != null) {
				tempDesc.mScale = 1f;
				// For i = 0, 1, 2 the angle is -0.955PI, -PI and -1.045PI, about -171.9°, -180°
				// and -188.1°. mPos1 lies platformR from mPos0 along that angle, with x from Sin
				// and y from Cos.
				tempDesc.mRot0 = -(20 + (i-1)*0.9f)*Mathf.PI/20;
				tempDesc.mRot1 = tempDesc.mRot0;
				
				tempDesc.mPos0.set(Game.mScreenX/2 + (i-1)*140, -140);
				tempDesc.mPos1.set(tempDesc.mPos0.mX + platformR*Mathf.Sin(tempDesc.mRot0), tempDesc.mPos0.mY + platformR*Mathf.Cos(tempDesc.mRot0));
				tempDesc.mLayer = RenderLayer.Layer1+i;
				tempDesc.mMoveBackTime = 0.9f;
				tempDesc.mLockTime = 16;
				
				if(i != 1)
					BladeGame.mBladeGame.createBlade(101+i, BladeType.Pin, tempDesc);
			}
		}

		// bottom pins
		for (int i = 0; i < 3; i++) {
			tempDesc = new BladeDesc();
			if (tempDesc != null) {
				tempDesc.mScale = 1f;
				// Bottom angles are about -8.1°, 0° and +8.1°, mirroring the top ones. These pins
				// lock for 6, against 16 for the top pins.
				tempDesc.mRot0 = (0 + (i-1)*0.9f)*Mathf.PI/20;
				tempDesc.mRot1 = tempDesc.mRot0;
				
				tempDesc.mPos0.set(Game.mScreenX/2 + (i-1)*140, Game.mScreenY + 140);
				tempDesc.mPos1.set(tempDesc.mPos0.mX + platformR*Mathf.Sin(tempDesc.mRot0), tempDesc.mPos0.mY + platformR*Mathf.Cos(tempDesc.mRot0));
				tempDesc.mLayer = RenderLayer.Layer5+i;
				tempDesc.mMoveBackTime = 0.9f;
				tempDesc.mLockTime = 6;
				
				if(i != 1)
					BladeGame.mBladeGame.createBlade(105+i, BladeType.Pin, tempDesc);
			}
		}
		
	}
}
