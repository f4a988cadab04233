/*
 * Loads a two-row route table that names blades 101 to 103, then builds one button and three
 * swords that turn about a pivot below the screen instead of sliding.
 */
using UnityEngine;

public class Creator_Ep1_Fan : StageCreator
{
	
	public Creator_Ep1_Fan() {}
	
	public override string getName() { return "Ep1_Fan"; }
	

	public override void createStage()
	{
		// a folding fan: the long sword on top opens the two short ones linked to it
		RouteManager.mRouteManager.loadRuleTableL( 2, 
			new int[] 
			{
				1, 1, 0, 102, 23, 101,
				1, 1, 0, 103, 23, 101,
			}
		);
		
		VectF pivot = new VectF(Game.mScreenX*0.5f, Game.mScreenY*1.074f);
		// 36.87° is the angle whose sine is 0.6 and cosine 0.8, so the button sits 240 units left
		// of and 320 units above the pivot, at (144, 779.8).
		float closed = (36.87f/180f)*Mathf.PI;
		
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(pivot.mX-400f*Mathf.Sin(closed), pivot.mY-400f*Mathf.Cos(closed)));
		
		BladeDesc blade_desc;
		
		for( int i = 0 ; i < 3 ; ++i )
		{
			blade_desc = new BladeDesc();
			if( blade_desc != null ) 
			{	
				blade_desc.mScale = (i == 0) ? 0.8f : 0.5f;
				blade_desc.mPos0 = pivot;
				blade_desc.mPos1 = pivot;
				blade_desc.mRot0 = closed;
				// The open angles are closed−1.2 (−0.557 rad) for 101, closed−0.9 for 102 and
				// closed−0.6 for 103. Because both positions are the same, Blade.control turns the
				// finger's angle into mT.
				blade_desc.mRot1 = closed-(1.2f-0.3f*i);
				// Blade 101 goes on Layer3, so it draws above the other two.
				blade_desc.mLayer = RenderLayer.Layer3-i;
				blade_desc.mMoveBackTime = 0.8f;
				blade_desc.mLockTime = 3.0f;
				
				BladeGame.mBladeGame.createBlade( 101+i, BladeType.Sword, blade_desc );
			}
		}
	}
}
