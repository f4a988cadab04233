/*
 * Builds the Ep1_Comb stage: it loads a seven-group rule table, places three stacked FinalButtons,
 * and creates a row of five Bits above the screen. It then adds a Sword, a Base and a Guillotine.
 * The table points blades 103 and 105 to 108 at Bit 104, which is the only auto Bit.
 */
using UnityEngine;

public class Creator_Ep1_Comb : StageCreator
{
	
	public Creator_Ep1_Comb() {}
	
	public override string getName() { return "Ep1_Comb"; }
	

	public override void createStage()
	{
		// The 7 matches the groups: five six-value lines, one six-value line, and the last two
		// three-value lines, which together form one group.
		RouteManager.mRouteManager.loadRuleTableL( 7, 
			new int[] 
			{
				1, 1, 0, 105, 23, 104,
				1, 1, 0, 106, 23, 104,
				1, 1, 0, 107, 23, 104,
				1, 1, 0, 108, 23, 104,
				1, 1, 0, 103, 23, 104,
				
				1, 1, 0, 104, 19, 0, 
				104, 13, 0,
				104, 19, 0,
			}
		);
		
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		// Buttons sit at 0.488Y ± 0.225Y. Sword 102 below uses the same 0.488Y-0.225Y height,
		// which lines it up with button 11.
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f-Game.mScreenY*0.225f));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f+Game.mScreenY*0.225f));
		
		BladeDesc blade_desc;
		
		// The Bits are spaced 0.182X apart, starting at 0.13X, so i=4 lands at 0.858X. Each one
		// slides from -0.781Y to -0.05Y, with ids 104 to 108 and layers Layer4 to Layer8.
		for( int i = 0 ; i < 5 ; ++i )
		{
			blade_desc = new BladeDesc();
			if( blade_desc != null ) 
			{	
				blade_desc.mScale = 1.0f;
				blade_desc.mPos0.set(Game.mScreenX*0.13f+i*Game.mScreenX*0.182f, -Game.mScreenY*0.781f);
				blade_desc.mPos1.set(Game.mScreenX*0.13f+i*Game.mScreenX*0.182f, -Game.mScreenY*0.05f);
				blade_desc.mRot0 = (180f/180f)*Mathf.PI;
				blade_desc.mRot1 = (180f/180f)*Mathf.PI;
				blade_desc.mLayer = RenderLayer.Layer4+i;
				blade_desc.mMoveBackTime = 1.9f;
				blade_desc.mLockTime = 0.2f;
				
				// Only the first Bit, id 104, moves by itself.
				if( i == 0 ) blade_desc.mAuto = true;
				
				BladeGame.mBladeGame.createBlade( 104+i, BladeType.Bit, blade_desc );
			}
		}
		
		
		blade_desc = new BladeDesc();
		if( blade_desc != null )
		{	
			blade_desc.mScale = 1.0f;
			// Sword 102 starts past the right edge at 1.13X and slides further out to 2.042X.
			blade_desc.mPos0.set(Game.mScreenX+Game.mScreenX*0.13f, Game.mScreenY*0.488f-Game.mScreenY*0.225f);
			blade_desc.mPos1.set(Game.mScreenX+Game.mScreenX*1.042f, Game.mScreenY*0.488f-Game.mScreenY*0.225f);
			blade_desc.mRot0 = (90f/180f)*Mathf.PI;
			blade_desc.mRot1 = (90f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer2;
			blade_desc.mMoveBackTime = 2.4f;
			blade_desc.mLockTime = 0.05f;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Sword, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
		    blade_desc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY+Game.mScreenY*0.078f);
		    blade_desc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY+Game.mScreenY*0.078f);
			// Base 101, below the screen, pivots from +27° to -27°.
			blade_desc.mRot0 = (27f/180f)*Mathf.PI;
			blade_desc.mRot1 = -(27f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer1;
			blade_desc.mMoveBackTime = 1.4f;
			blade_desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Base, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			blade_desc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY+Game.mScreenY*1.055f);
			// Guillotine 103 moves from 2.055Y up to 1.605Y at a fixed 180°.
			blade_desc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY+Game.mScreenY*0.605f);
			blade_desc.mRot0 = (180f/180f)*Mathf.PI;
			blade_desc.mRot1 = (180f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer3;
			blade_desc.mMoveBackTime = 1.4f;
			blade_desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 103, BladeType.Guillotine, blade_desc );
		}
	}
}
