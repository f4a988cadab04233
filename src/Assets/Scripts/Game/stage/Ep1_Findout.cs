/*
 * Builds the Ep1_FindOut stage: it loads a 29-group rule table, places five FinalButtons in a
 * cross, creates StageCounters 20 and 25, and then creates two Guillotines and one Bit. The table
 * refers to those counters, to buttons 11 to 14, and to blades 104 to 106. It also compares
 * counter 20 against STAGE_COLOR values.
 */
using UnityEngine;

public class Creator_Ep1_FindOut : StageCreator
{
	
	public Creator_Ep1_FindOut() {}
	
	public override string getName() { return "Ep1_FindOut"; }
	

	public override void createStage()
	{
		
		// The 29 counts groups of six, and the line breaks do not follow them. Each "105, 13, 0"
		// pairs with the next line's three values. Later, "11, 9, 0" joins "20, 15, YELLOW" on the
		// next line, and so on through PURPLE. Read the table in sixes, not line by line.
		RouteManager.mRouteManager.loadRuleTableL( 29, 
			new int[] 
			{
				1, 1, 0, 106, 23, 105,
				1, 1, 0, 105, 19, 0,
				1, 1, 0, 11, 11, 0, 
				1, 1, 0, 12, 11, 0,
				1, 1, 0, 13, 11, 0,
				1, 1, 0, 14, 11, 0,
				105, 13, 0, 
				11, 13, 0,
				105, 13, 0,
				12, 13, 0,
				105, 13, 0,
				13, 13, 0,
				105, 13, 0,
				14, 13, 0,
				105, 13, 1, 25, 3, 0,
				105, 13, 1, 20, 3, 0,
				11, 9, 0,
				20, 15, (int)STAGE_COLOR.YELLOW, 12, 9, 0,
				20, 15, (int)STAGE_COLOR.GREEN, 13, 9, 0,
				20, 15, (int)STAGE_COLOR.RED, 14, 9, 0,
				20, 15, (int)STAGE_COLOR.PURPLE,
				
				20, 14, 2, 25, 5, 0,
				20, 14, 4, 25, 5, 0,
				20, 14, 5, 25, 5, 0,
				20, 14, 6, 25, 5, 0,
				20, 14, 8, 25, 5, 0,
				20, 14, 9, 25, 5, 0,
				20, 14, 10, 25, 5, 0,
				20, 14, 11, 25, 5, 0,
				20, 14, 12, 25, 5, 0,
				20, 14, 13, 25, 5, 0,
				20, 14, 14, 25, 5, 0,
				
				20, 14, 15, 104, 19, 0,
				
				25, 14, 1, 105, 19, 0,
			}
		);
		
		
		// btn_offset is a fixed 175 units, whereas every other position here scales with the
		// screen size.
		float btn_offset = 175;
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		// Buttons 13, 11, 12 and 14 sit 175 units from button 10, at -y, +x, +y and -x.
		new FinalButton(13, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f-btn_offset));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f+btn_offset, Game.mScreenY*0.488f));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f+btn_offset));
		new FinalButton(14, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f-btn_offset, Game.mScreenY*0.488f));
		
		// Counters 20 and 25 are the same ids the rule table reads.
		new StageCounter(20, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(25, ExecuteLayer.Layer0, RenderLayer.Layer0);
		
		BladeDesc blade_desc;
		
		blade_desc = new BladeDesc();
		if( blade_desc != null )
		{	
			blade_desc.mScale = 0.6f;
			// Guillotine 106 drops from -0.586Y to y=-1 at +0.281X.
			blade_desc.mPos0.set(Game.mScreenX*0.5f+Game.mScreenX*0.281f, -Game.mScreenY*0.586f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f+Game.mScreenX*0.281f, -1);
			blade_desc.mRot0 = (0f/180f)*Mathf.PI;
			blade_desc.mRot1 = (0f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer6;
			blade_desc.mMoveBackTime = 0.6f;
			blade_desc.mLockTime = 0.5f;
			blade_desc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade( 106, BladeType.Guillotine, blade_desc );
		}
		
		
		blade_desc = new BladeDesc();
		if( blade_desc != null )
		{	
			blade_desc.mScale = 0.6f;
			// This mirrors 106 at -0.281X, without mFlip and with a faster 0.4 s move-back.
			blade_desc.mPos0.set(Game.mScreenX*0.5f-Game.mScreenX*0.281f, -Game.mScreenY*0.586f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f-Game.mScreenX*0.281f, -1);
			blade_desc.mRot0 = (0f/180f)*Mathf.PI;
			blade_desc.mRot1 = (0f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer5;
			blade_desc.mMoveBackTime = 0.4f;
			blade_desc.mLockTime = 0.5f;
			
			BladeGame.mBladeGame.createBlade( 105, BladeType.Guillotine, blade_desc );
		}
		
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.7f;
			blade_desc.mRot0 = -(45f/180f)*Mathf.PI;
			blade_desc.mRot1 = -(45f/180f)*Mathf.PI;
			blade_desc.mPos0.set(-Game.mScreenX*0.116f, Game.mScreenY*0.953f );
			// The offset has length 0.143*mScreenX along -45°, which is about (-0.101X, +0.101X).
			blade_desc.mPos1.set( blade_desc.mPos0.mX + Game.mScreenX*0.143f*Mathf.Sin(blade_desc.mRot0), blade_desc.mPos0.mY + Game.mScreenX*0.143f*Mathf.Cos(blade_desc.mRot0) );
			blade_desc.mLayer = RenderLayer.Layer4;
			blade_desc.mMoveBackTime = 0.3f;
			blade_desc.mLockTime = 9999999f;
			
			BladeGame.mBladeGame.createBlade( 104, BladeType.Bit, blade_desc );
		}
		
	}
}
