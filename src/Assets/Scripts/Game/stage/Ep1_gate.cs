/*
 * Builds the Ep1_Gate stage: it loads a six-group rule table, places three FinalButtons in a
 * column, and creates six blades. They are a mirrored pair of Guillotines, a mirrored pair of
 * Bases, an auto Bit and a Pin to the right of the screen. Guillotines 106 and 107 have identical
 * table rows, and the remaining rows name Bit 105.
 */
using UnityEngine;

public class Creator_Ep1_Gate : StageCreator
{
	
	public Creator_Ep1_Gate() {}
	
	public override string getName() { return "Ep1_Gate"; }
	

	public override void createStage()
	{
		// The 6 counts groups of six values, and the last two three-value lines make one group.
		RouteManager.mRouteManager.loadRuleTableL( 6, 
			new int[] 
			{
				1, 1, 0, 106, 26, 1060,
				1, 1, 0, 106, 25, 720,
				1, 1, 0, 107, 26, 1060,
				1, 1, 0, 107, 25, 720,
				
				1, 1, 0, 105, 19, 0, 
				105, 13, 0, 
				105, 19, 0, 
			}
		);
		
		// The buttons stack at 0.488Y, 0.672Y and 0.854Y. Pin 102 below uses the 0.672Y height of
		// button 11.
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.672f));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.854f));
				
		
		BladeDesc blade_desc;
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			// Guillotines 106 and 107 sit at ±0.007X from centre. Their rotations are mirrored,
			// ∓103.5° to ∓175.5°, and 107 is flipped.
			blade_desc.mPos0.set(Game.mScreenX*0.5f+Game.mScreenX*0.007f, Game.mScreenY+Game.mScreenY*0.039f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f+Game.mScreenX*0.007f, Game.mScreenY+Game.mScreenY*0.039f);
			blade_desc.mRot0 = -(103.5f/180f)*Mathf.PI;
			blade_desc.mRot1 = -(175.5f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer6;
			blade_desc.mMoveBackTime = 0.6f;
			blade_desc.mLockTime = 0.5f;
			
			BladeGame.mBladeGame.createBlade( 106, BladeType.Guillotine, blade_desc );
		}
		
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			blade_desc.mPos0.set(Game.mScreenX*0.5f-Game.mScreenX*0.007f, Game.mScreenY+Game.mScreenY*0.039f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f-Game.mScreenX*0.007f, Game.mScreenY+Game.mScreenY*0.039f);
			blade_desc.mRot0 = (103.5f/180f)*Mathf.PI;
			blade_desc.mRot1 = (175.5f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer7;
			blade_desc.mMoveBackTime = 0.6f;
			blade_desc.mLockTime = 0.5f;
			blade_desc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade( 107, BladeType.Guillotine, blade_desc );
		}
		
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			// Bases 103 and 101 sit at ±0.13X and mirror each other: -18°→69.75° and 18°→-69.75°,
			// with 101 flipped.
			blade_desc.mPos0.set(Game.mScreenX*0.5f-Game.mScreenX*0.13f, Game.mScreenY+Game.mScreenY*0.264f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f-Game.mScreenX*0.13f, Game.mScreenY+Game.mScreenY*0.264f);
			blade_desc.mRot0 = -(18f/180f)*Mathf.PI;
			blade_desc.mRot1 = (69.75f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer3;
			blade_desc.mMoveBackTime = 0.6f;
			blade_desc.mLockTime = 0.5f;
			
			BladeGame.mBladeGame.createBlade( 103, BladeType.Base, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			blade_desc.mPos0.set(Game.mScreenX*0.5f+Game.mScreenX*0.13f, Game.mScreenY+Game.mScreenY*0.264f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f+Game.mScreenX*0.13f, Game.mScreenY+Game.mScreenY*0.264f);
			blade_desc.mRot0 = (18f/180f)*Mathf.PI;
			blade_desc.mRot1 = -(69.75f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer1;
			blade_desc.mMoveBackTime = 0.6f;
			blade_desc.mLockTime = 0.5f;
			blade_desc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Base, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null )
		{	
			blade_desc.mScale = 1.0f;
			blade_desc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY+Game.mScreenY*0.412f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY+Game.mScreenY*0.869f);
			blade_desc.mRot0 = 0.0f;
			blade_desc.mRot1 = 80f;
			blade_desc.mLayer = RenderLayer.Layer5;
			blade_desc.mMoveBackTime = 0.7f;
			blade_desc.mLockTime = 1.0f;
			// Bit 105 moves by itself, sliding from 1.412Y to 1.869Y.
			blade_desc.mAuto = true;
			BladeGame.mBladeGame.createBlade( 105, BladeType.Bit, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.7f;
			blade_desc.mRot0 = (90f/180f)*Mathf.PI;
			blade_desc.mRot1 = (90f/180f)*Mathf.PI;
			blade_desc.mPos0.set(Game.mScreenX+Game.mScreenX*0.39f, Game.mScreenY*0.672f );
			// mRot0 must already be set, because the end point is read from it. At 90°, sin is 1
			// and cos is about 0, so the Pin moves 120 units in +x, to about (1.39X+120, 0.672Y).
			blade_desc.mPos1.set( blade_desc.mPos0.mX + 120f*Mathf.Sin(blade_desc.mRot0), blade_desc.mPos0.mY + 120f*Mathf.Cos(blade_desc.mRot0) );
			blade_desc.mLayer = RenderLayer.Layer2;
			blade_desc.mMoveBackTime = 2.0f;
			blade_desc.mLockTime = 4.0f;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Pin, blade_desc );
		}
		
	}
}
