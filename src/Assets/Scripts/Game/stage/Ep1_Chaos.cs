/*
 * Builds the Ep1_Chaos stage: it loads a rule table, creates two FinalButtons plus one StageTimer
 * and one StageCounter, and then creates seven blades of five kinds. Each blade gets a start and
 * end position and rotation, a draw layer, and move-back and lock times. Several blades start
 * outside the 0..mScreenX or 0..mScreenY range. Ids 58 and 28 in the table are the timer and
 * counter made below, and ids 101 to 108 are blades.
 */
using UnityEngine;

public class Creator_Ep1_Chaos : StageCreator
{
	
	public Creator_Ep1_Chaos() {}
	
	public override string getName() { return "Ep1_Chaos"; }
	

	public override void createStage()
	{
		// The 12 equals the number of six-value groups that follow. Timer 58 and counter 28 also
		// appear at the start of the later rows.
		RouteManager.mRouteManager.loadRuleTableL( 12, 
			new int[] 
			{
				1, 1, 0, 102, 25, -200,
				1, 1, 0, 106, 25, -200,
				1, 1, 0, 106, 26, 700,
				
				1, 1, 0, 58, 25, 1200, 
				             
				1, 1, 0, 104, 23, 102, 
				1, 1, 0, 106, 23, 103, 
				1, 1, 0, 105, 23, 101, 
				
				58, 4, 0, 58, 25, 220,
				58, 4, 0, 28, 5, 0, 
				
				28, 14, (int)ButtonType.Single, 108, 27, 0,
				28, 14, (int)ButtonType.Double, 108, 27, 1,
				28, 14, (int)ButtonType.Double, 28, 3, 0,
			}
		);
		
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f+Game.mScreenX*0.143f, Game.mScreenY*0.654f));
		// Ids 58 and 28 must stay the same as the ids used in the rule table above.
		new StageTimer(58, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(28, ExecuteLayer.Layer0, RenderLayer.Layer0);
		
		
		
		BladeDesc blade_desc;
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			// Sword 104 slides straight from 1.221Y to 1.66Y with no rotation.
			blade_desc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY*1.221f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY*1.66f);
			blade_desc.mRot0 = 0.0f;
			blade_desc.mRot1 = 0.0f;
			blade_desc.mLayer = RenderLayer.Layer4;
			blade_desc.mMoveBackTime = 0.6f;
			blade_desc.mLockTime = 0.5f;
			
			BladeGame.mBladeGame.createBlade( 104, BladeType.Sword, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.9f;
			// Base 102 pivots in place just left of the screen, at -0.143X, from -13.5° to -67.5°.
			blade_desc.mPos0.set(-Game.mScreenX*0.143f, Game.mScreenY*1.074f);
			blade_desc.mPos1.set(-Game.mScreenX*0.143f, Game.mScreenY*1.074f);
			blade_desc.mRot0 = -(13.5f/180f)*Mathf.PI;
			blade_desc.mRot1 = -(67.5f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer2;
			blade_desc.mMoveBackTime = 1.2f;
			blade_desc.mLockTime = 1.5f;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Base, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null )
		{	
			blade_desc.mScale = 0.8f;
			// Sword 103 slides sideways from 1.042X to 1.758X at a fixed 90° rotation.
			blade_desc.mPos0.set(Game.mScreenX*1.042f, Game.mScreenY*0.488f);
			blade_desc.mPos1.set(Game.mScreenX*1.758f, Game.mScreenY*0.488f);
			blade_desc.mRot0 = (90f/180f)*Mathf.PI;
			blade_desc.mRot1 = (90f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer3;
			blade_desc.mMoveBackTime = 2.0f;
			blade_desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 103, BladeType.Sword, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null )
		{	
			blade_desc.mScale = 1.0f;
			blade_desc.mPos0.set(Game.mScreenX*1.094f, Game.mScreenY*0.439f);
			blade_desc.mPos1.set(Game.mScreenX*1.094f, Game.mScreenY*0.439f);
			// The flipped Pin 106 swings from 171° to 33.75°, a turn of 137.25°.
			blade_desc.mRot0 = (171f/180f)*Mathf.PI;
			blade_desc.mRot1 = (33.75f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer6;
			blade_desc.mMoveBackTime = 2.0f;
			blade_desc.mLockTime = 1.0f;
			blade_desc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade( 106, BladeType.Pin, blade_desc );
		}
		
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.8f;
			blade_desc.mPos0.set(-Game.mScreenX*0.13f, Game.mScreenY*0.146f);
			blade_desc.mPos1.set(-Game.mScreenX*0.13f, Game.mScreenY*0.146f);
			// Base 101 pivots near the top-left, off screen, from -135° to -103.5°.
			blade_desc.mRot0 = -(135f/180f)*Mathf.PI;
			blade_desc.mRot1 = -(103.5f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer1;
			blade_desc.mMoveBackTime = 2.0f;
			blade_desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Base, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			blade_desc.mRot0 = (27f/180f)*Mathf.PI;
			blade_desc.mRot1 = (27f/180f)*Mathf.PI;
			// mRot0 has to be set before this line, because the end point on the next line is
			// computed from it.
			blade_desc.mPos0.set(-Game.mScreenX*0.469f, -Game.mScreenY*0.83f );
			// The end point lies 280 units from the start along the rot0 direction, with sin
			// giving x and cos giving y. At 27°, sin is about 0.454 and cos about 0.891, so the
			// offset is about (+127.1, +249.5).
			blade_desc.mPos1.set( blade_desc.mPos0.mX + 280f*Mathf.Sin(blade_desc.mRot0), blade_desc.mPos0.mY + 280f*Mathf.Cos(blade_desc.mRot0) );
			blade_desc.mLayer = RenderLayer.Layer5;
			blade_desc.mMoveBackTime = 2.0f;
			blade_desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 105, BladeType.Guillotine, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			blade_desc.mRot0 = -(45f/180f)*Mathf.PI;
			blade_desc.mRot1 = -(45f/180f)*Mathf.PI;
			blade_desc.mPos0.set(-Game.mScreenX*0.221f, Game.mScreenY*1.025f );
			// The same construction at length 400 and -45° gives an offset of about (-282.8,
			// +282.8).
			blade_desc.mPos1.set( blade_desc.mPos0.mX + 400f*Mathf.Sin(blade_desc.mRot0), blade_desc.mPos0.mY + 400f*Mathf.Cos(blade_desc.mRot0) );
			blade_desc.mLayer = RenderLayer.Layer8;
			blade_desc.mMoveBackTime = 2.0f;
			blade_desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 108, BladeType.Bit, blade_desc );
		}
		
		
	}
}
