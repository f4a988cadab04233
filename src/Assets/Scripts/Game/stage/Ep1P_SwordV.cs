/*
 * Builds one button at the screen centre and two swords at ±30° whose ends start 650 units down
 * the slant from it and pull back to 900.
 */
using UnityEngine;

public class Creator_Ep1P_SwordV : StageCreator
{
	
	public Creator_Ep1P_SwordV() {}
	
	public override string getName() { return "Ep1P_SwordV"; }
	

	public override void createStage()
	{
		// two swords meet in a V on the button: pull both back
		VectF tip = new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f);
		
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, tip);
		
		BladeDesc blade_desc;
		
		for( int i = 0 ; i < 2 ; ++i )
		{
			// For i = 0 the rotation is −π/6, which gives pos0 (59, 1062.6) and pos1 (−66,
			// 1279.1); that sword points along (0.5, −0.866), up and to the right onto the button.
			float rot = ((i == 0) ? -30f : 30f)/180f*Mathf.PI;
			blade_desc = new BladeDesc();
			if( blade_desc != null ) 
			{	
				blade_desc.mScale = 0.7f;
				blade_desc.mPos0.set(tip.mX+650f*Mathf.Sin(rot), tip.mY+650f*Mathf.Cos(rot));
				blade_desc.mPos1.set(tip.mX+900f*Mathf.Sin(rot), tip.mY+900f*Mathf.Cos(rot));
				blade_desc.mRot0 = rot;
				blade_desc.mRot1 = rot;
				blade_desc.mLayer = RenderLayer.Layer1+i;
				blade_desc.mMoveBackTime = 0.5f;
				blade_desc.mLockTime = 3.0f;
				blade_desc.mFlip = (i == 1);
				
				BladeGame.mBladeGame.createBlade( 101+i, BladeType.Sword, blade_desc );
			}
		}
	}
}
