/*
 * Builds the Ep1_Flower stage: it loads a two-group rule table that refers to blade 101, places
 * one FinalButton, and then creates four blades below the screen. Two Base blades mirror each
 * other about the centre line, a Sword slides below them, and the auto-moving Bit 101 is the blade
 * the table names.
 */
using UnityEngine;

public class Creator_Ep1_Flower : StageCreator
{
	
	public Creator_Ep1_Flower() {}
	
	public override string getName() { return "Ep1_Flower"; }
	

	public override void createStage()
	{
		// The 2 matches the twelve values: "1, 1, 0, 101, 19, 0" forms one group, and "101, 13, 0"
		// and "101, 19, 0" together form the second.
		RouteManager.mRouteManager.loadRuleTableL( 2, 
			new int[] 
			{
				1, 1, 0, 101, 19, 0,
				101, 13, 0, 
				101, 19, 0
			}
		);
		
		
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
				
		
		BladeDesc blade_desc;
		
		blade_desc = new BladeDesc();
		if( blade_desc != null )
		{	
			blade_desc.mScale = 1.0f;
			// Bases 103 and 105 mirror each other at ±0.091X. Their end rotations are +27° and
			// -27°, and 105 is flipped.
			blade_desc.mPos0.set(Game.mScreenX*0.5f-Game.mScreenX*0.091f, Game.mScreenY*1.074f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f-Game.mScreenX*0.091f, Game.mScreenY*1.074f);
			blade_desc.mRot0 = (0f/180f)*Mathf.PI;
			blade_desc.mRot1 = (27f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer3;
			blade_desc.mMoveBackTime = 0.5f;
			blade_desc.mLockTime = 0.1f;
			
			BladeGame.mBladeGame.createBlade( 103, BladeType.Base, blade_desc );
		}
		
		
		blade_desc = new BladeDesc();
		if( blade_desc != null )
		{	
			blade_desc.mScale = 1.0f;
			blade_desc.mPos0.set(Game.mScreenX*0.5f+Game.mScreenX*0.091f, Game.mScreenY*1.074f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f+Game.mScreenX*0.091f, Game.mScreenY*1.074f);
			blade_desc.mRot0 = (0f/180f)*Mathf.PI;
			blade_desc.mRot1 = -(27f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer5;
			blade_desc.mMoveBackTime = 0.5f;
			blade_desc.mLockTime = 0.1f;
			blade_desc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade( 105, BladeType.Base, blade_desc );
		}
		
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			blade_desc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY*1.23f);
			// Sword 102 slides from 1.23Y to 1.953Y, and its 3 s move-back is the longest here.
			blade_desc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY*1.953f);
			blade_desc.mRot0 =(0f/180f)*Mathf.PI;
			blade_desc.mRot1 = (0f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer2;
			blade_desc.mMoveBackTime = 3.0f;
			blade_desc.mLockTime = 0.1f;
			blade_desc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Sword, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null )
		{	
			blade_desc.mScale = 0.6f;
			blade_desc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY*1.025f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY*1.143f);
			blade_desc.mRot0 = 0.0f;
			blade_desc.mRot1 = 0.0f;
			blade_desc.mLayer = RenderLayer.Layer1;
			blade_desc.mMoveBackTime = 2.4f;
			blade_desc.mLockTime = 0.05f;
			// Bit 101 is the only blade in this stage with mAuto set. It slides from 1.025Y to
			// 1.143Y.
			blade_desc.mAuto = true;
			BladeGame.mBladeGame.createBlade( 101, BladeType.Bit, blade_desc );
		}
	}
}
