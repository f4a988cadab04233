/*
 * Builds a stage with four buttons, ids 10 to 13, a quarter turn apart on a 250-unit circle round
 * the screen centre, and one bit at the centre that the player can't grab, because mAuto keeps
 * Blade.canGrab false.
 */
using UnityEngine;

public class Creator_Ep1P_ClockBit : StageCreator
{
	
	public Creator_Ep1P_ClockBit() {}
	
	public override string getName() { return "Ep1P_ClockBit"; }
	

	public override void createStage()
	{
		// a bit turns round like a clock hand over the buttons at 12, 3, 6 and 9
		VectF center = new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.5f);
		float radius = 250f;
		
		for( int i = 0 ; i < 4 ; ++i )
		{
			// Angle 0 puts button 10 at (384, 262), above the centre because y grows downward;
			// angle π/2 puts button 11 at (634, 512).
			float angle = i*0.5f*Mathf.PI;
			new FinalButton((ushort)(10 + i), ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(center.mX+radius*Mathf.Sin(angle), center.mY-radius*Mathf.Cos(angle)));
		}
		
		BladeDesc blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.4f;
			blade_desc.mPos0 = center;
			blade_desc.mPos1 = center;
			blade_desc.mRot0 = 0.0f;
			blade_desc.mRot1 = 0.0f;
			blade_desc.mLayer = RenderLayer.Layer1;
			blade_desc.mMoveBackTime = 1.0f;
			blade_desc.mLockTime = 0.0f;
			blade_desc.mAuto = true;
			// Both ends are the centre at rotation 0, so only the spin moves the bit: 0.02 rad a
			// frame, one full turn in about 314 frames or 5.2 s.
			blade_desc.mJustRot = 0.02f;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Bit, blade_desc );
		}
	}
}
