/*
 * Loads a route table first, then builds two buttons on the centre line and two base blades, 101
 * entering from above and 102 from below, each pulled outward and locked for 3 s once at the end.
 */
using UnityEngine;

public class Creator_Ep1P_LinkedBlades : StageCreator
{
	
	public Creator_Ep1P_LinkedBlades() {}
	
	public override string getName() { return "Ep1P_LinkedBlades"; }
	

	public override void createStage()
	{
		// the lower blade does the opposite of the upper one
		RouteManager.mRouteManager.loadRuleTableL( 1, 
			new int[] 
			{
				1, 1, 0, 102, 24, 101,
			}
		);
		
		// The buttons sit at y = 499.7 and 849.9 (1024 × 0.488 and 1024 × 0.83).
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.83f));
		
		BladeDesc blade_desc;
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.6f;
			blade_desc.mPos0.set(Game.mScreenX*0.5f, -50f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f, -250f);
			// Rotation π points this blade down into the screen from y = −50. Its axis is (0,
			// −200), so a finger dragged 100 units up adds 100·200/200² = 0.5 to mT.
			blade_desc.mRot0 = Mathf.PI;
			blade_desc.mRot1 = Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer1;
			blade_desc.mMoveBackTime = 0.6f;
			blade_desc.mLockTime = 3.0f;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Base, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.6f;
			// This axis is 400 units long, twice the upper one, so the same mT carries the blade
			// twice as far; rotation 0 points it up from y = 1150.
			blade_desc.mPos0.set(Game.mScreenX*0.5f, 1150f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f, 1550f);
			blade_desc.mRot0 = 0.0f;
			blade_desc.mRot1 = 0.0f;
			blade_desc.mLayer = RenderLayer.Layer2;
			blade_desc.mMoveBackTime = 0.6f;
			blade_desc.mLockTime = 3.0f;
			blade_desc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Base, blade_desc );
		}
	}
}
