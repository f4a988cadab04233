/*
 * Builds the Ep1_Blende stage in three steps: it loads a rule table into the shared RouteManager,
 * places two FinalButtons, and then has BladeGame create eight blades. Seven Sword blades sit in a
 * ring around the screen centre and one Base blade sits at the centre. The blade ids 102 to 109
 * are the same numbers the rule table uses, so renumbering a blade means editing its table rows
 * too.
 */
using UnityEngine;

public class Creator_Ep1_Blende : StageCreator
{
	
	public Creator_Ep1_Blende() {}
	
	public override string getName() { return "Ep1_Blende"; }
	

	public override void createStage()
	{
		// The 16 equals the number of six-value groups in the array below, so keep the two equal
		// when rows are added or removed.
		RouteManager.mRouteManager.loadRuleTableL( 16, 
			new int[] 
			{
				1, 1, 0, 103, 25, 230,
				1, 1, 0, 104, 25, 230,
				1, 1, 0, 105, 25, 230,
				1, 1, 0, 106, 25, 230,
				1, 1, 0, 107, 25, 230,
				1, 1, 0, 108, 25, 230,
				1, 1, 0, 109, 25, 230,
				
				1, 1, 0, 102, 26, -100,
				1, 1, 0, 102, 25, -100,
				1, 1, 0, 103, 23, 102,
				1, 1, 0, 104, 23, 102,
				1, 1, 0, 105, 23, 102,
				1, 1, 0, 106, 23, 102,
				1, 1, 0, 107, 23, 102,
				1, 1, 0, 108, 23, 102,
				1, 1, 0, 109, 23, 102,
			}
		);
		
		// The new button's reference is dropped, so this method never touches the button again
		// after constructing it.
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.445f, Game.mScreenY*0.879f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.5f));
			
		
		BladeDesc blade_desc;
		
		float rad_angle = 0.0f;
		// Each pass puts one sword on a circle of radius 0.911*mScreenX around the centre. Both
		// offsets scale by mScreenX, so the ring is round in pixels. For i=0 the angle is 0 and
		// the sword sits at (1.411X, 0.5Y); for i=1 the angle is 2π/7, about 0.898 rad (51.4°).
		for( int i = 0 ; i < 7 ; ++i )
		{
			blade_desc = new BladeDesc();
			if( blade_desc != null ) 
			{	
				blade_desc.mScale = 0.95f;
				
				blade_desc.mPos0.mX = Game.mScreenX*0.5f+Game.mScreenX*0.911f*Mathf.Cos(rad_angle);
				blade_desc.mPos0.mY = Game.mScreenY*0.5f+Game.mScreenX*0.911f*Mathf.Sin(rad_angle);
				blade_desc.mPos1 = blade_desc.mPos0;
				
				// The start rotation subtracts the ring angle, so every sword keeps the same pose
				// relative to the centre. The end rotation is 20.25° less, for example 82.125°
				// down to 61.875° when i=0.
				blade_desc.mRot0 = (82.125f/180f)*Mathf.PI-rad_angle;
				blade_desc.mRot1 = blade_desc.mRot0-(20.25f/180f)*Mathf.PI;
				// The layer steps from Layer3 to Layer3+6 in step with ids 103 to 109, so each
				// sword draws on its own layer.
				blade_desc.mLayer = RenderLayer.Layer3+i;
				blade_desc.mMoveBackTime = 0.6f;
				blade_desc.mLockTime = 0.5f;
			
				BladeGame.mBladeGame.createBlade( 103+i, BladeType.Sword, blade_desc );
					
				rad_angle += (2f/7f)*Mathf.PI;
			}
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
		    blade_desc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY*0.5f);
		    blade_desc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY*0.5f);
			blade_desc.mRot0 = (0.0f/180f)*Mathf.PI;
			// The centre Base pivots from 0 to -108° and takes 5 s to move back, against 0.6 s for
			// the swords.
			blade_desc.mRot1 = -(108f/180f)*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer2;
			blade_desc.mMoveBackTime = 5.0f;
			blade_desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Base, blade_desc );
		}
		
		
		
	}
}
