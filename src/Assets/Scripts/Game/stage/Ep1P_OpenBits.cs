/*
 * Builds four buttons in a two-by-two grid, each under a bit blade that slides outward off it; the
 * button ids run 10 to 13 and the blade ids 101 to 104.
 */
using UnityEngine;

public class Creator_Ep1P_OpenBits : StageCreator
{
	
	public Creator_Ep1P_OpenBits() {}
	
	public override string getName() { return "Ep1P_OpenBits"; }
	

	public override void createStage()
	{
		// four buttons, each under a bit that stays open once it is opened
		BladeDesc blade_desc;
		
		for( int i = 0 ; i < 4 ; ++i )
		{
			// Even i goes left and odd i goes right, so side also sets the direction each blade
			// opens.
			float side = (i % 2 == 0) ? -1f : 1f;
			float btn_x = Game.mScreenX*0.5f+side*150f;
			float btn_y = (i < 2) ? 350f : 650f;
			
			new FinalButton((ushort)(10 + i), ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(btn_x, btn_y));
			
			blade_desc = new BladeDesc();
			if( blade_desc != null ) 
			{	
				blade_desc.mScale = 0.7f;
				// For i = 0 on the 768-wide game screen, the button is at x 234 and its blade runs
				// from x -326 to -526, away from the button.
				blade_desc.mPos0.set(btn_x+side*560f, btn_y);
				blade_desc.mPos1.set(btn_x+side*760f, btn_y);
				blade_desc.mRot0 = side*0.5f*Mathf.PI;
				blade_desc.mRot1 = side*0.5f*Mathf.PI;
				// Each bit gets its own render layer, from Layer1 to Layer4.
				blade_desc.mLayer = RenderLayer.Layer1+i;
				blade_desc.mMoveBackTime = 0.6f;
				blade_desc.mLockTime = 9999999f;
				
				BladeGame.mBladeGame.createBlade( 101+i, BladeType.Bit, blade_desc );
			}
		}
	}
}
