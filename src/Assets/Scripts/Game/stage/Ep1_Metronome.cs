/*
 * Loads a two-row route table on blade 101, then builds one button at the centre and an auto base
 * blade that pivots at (384, 1124.4) and swings between −0.6 and 0.6 rad.
 */
using UnityEngine;

public class Creator_Ep1_Metronome : StageCreator
{
	
	public Creator_Ep1_Metronome() {}
	
	public override string getName() { return "Ep1_Metronome"; }
	

	public override void createStage()
	{
		// the arm swings by itself and ticks at each end; press while it rests away
		RouteManager.mRouteManager.loadRuleTableL( 2, 
			new int[] 
			{
				1, 1, 0, 101, 19, 0,
				101, 13, 0, 101, 19, 0,
			}
		);
		
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		
		BladeDesc blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.8f;
			// The pivot sits 624.6 units straight below the button, so rotation 0 would point the
			// blade right at it.
			blade_desc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY*1.098f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY*1.098f);
			blade_desc.mRot0 = -0.6f;
			blade_desc.mRot1 = 0.6f;
			blade_desc.mLayer = RenderLayer.Layer1;
			// An auto move takes 1.0 s, which is 60 frames; at the far end the blade holds for 0.6
			// s before heading back.
			blade_desc.mMoveBackTime = 1.0f;
			blade_desc.mLockTime = 0.6f;
			blade_desc.mAuto = true;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Base, blade_desc );
		}
	}
}
