/*
 * Builds one button at the centre and three bits, to its left, right and below. Each points at the
 * button from 560 units away, pulls 200 units straight back and holds for 4 s once locked.
 */
using UnityEngine;

public class Creator_Ep1_BitTer : StageCreator
{
	
	public Creator_Ep1_BitTer() {}
	
	public override string getName() { return "Ep1_BitTer"; }
	

	public override void createStage()
	{
		// three bits over one button: open all three before the first one closes
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		
		float[] pos_x = { -176f, 944f, 384f };
		float[] pos_y = { 500f, 500f, 1060f };
		// Rotation −π/2 points the first bit along +x, π/2 points the second along −x, and 0
		// points the third upward.
		float[] rot = { -0.5f*Mathf.PI, 0.5f*Mathf.PI, 0f };
		
		BladeDesc blade_desc;
		
		for( int i = 0 ; i < 3 ; ++i )
		{
			blade_desc = new BladeDesc();
			if( blade_desc != null ) 
			{	
				blade_desc.mScale = 0.7f;
				blade_desc.mPos0.set(pos_x[i], pos_y[i]);
				// For the first bit this gives pos1 = (−176 − 200, 500) = (−376, 500).
				blade_desc.mPos1.set(pos_x[i]+200f*Mathf.Sin(rot[i]), pos_y[i]+200f*Mathf.Cos(rot[i]));
				blade_desc.mRot0 = rot[i];
				blade_desc.mRot1 = rot[i];
				blade_desc.mLayer = RenderLayer.Layer1+i;
				blade_desc.mMoveBackTime = 0.8f;
				blade_desc.mLockTime = 4.0f;
				
				BladeGame.mBladeGame.createBlade( 101+i, BladeType.Bit, blade_desc );
			}
		}
	}
}
