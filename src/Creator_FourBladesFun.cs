/*
 * Sets up the "Four Blades Fun" stage. It first loads a rule table into
 * RouteManager.mRouteManager, then creates a FinalButton, a StageCounter with id 20 and a
 * StageTimer with id 50. Four Sword blades with mAuto set follow, one per corner. Each has mPos0
 * near its corner and mPos1 farther out along the same diagonal.
 */
using UnityEngine;

public class Creator_FourBladesFun : StageCreator {

	public override string getName()
	{
		return "Four Blades Fun";
	}

	public override void createStage()
	{
		// The loadRuleTableL count below equals this array's length divided by six (156 / 6 = 26),
		// as in every creator here. Adding or removing six values therefore means changing that
		// count too. The values include 20, the StageCounter id, and 101 to 104, the blade ids.
		var rule = new int[] { 1, 1, 0, 50, 3, 2, 1, 1, 0, 20, 3, 0, 50, 4, 0, 20, 5, 0, 50, 4, 0, 50, 3, 2, 
			20, 14, 1, 101, 19, 0, 
			20, 14, 2, 101, 19, 0, 
			20, 14, 2, 102, 19, 0, 
			20, 14, 3, 103, 19, 0, 
			20, 14, 3, 104, 19, 0, 
			20, 14, 4, 101, 19, 0, 
			20, 14, 4, 102, 19, 0, 
			20, 14, 4, 103, 19, 0, 
			20, 14, 5, 101, 19, 0, 
			20, 14, 5, 104, 19, 0, 
			20, 14, 6, 102, 19, 0, 
			20, 14, 6, 103, 19, 0, 
			20, 14, 6, 104, 19, 0, 
			20, 14, 7, 101, 19, 0, 
			20, 14, 7, 102, 19, 0, 
			20, 14, 7, 104, 19, 0, 
			20, 14, 8, 103, 19, 0, 
			20, 14, 9, 101, 19, 0, 
			20, 14, 9, 102, 19, 0, 
			20, 14, 9, 103, 19, 0, 
			20, 14, 9, 104, 19, 0, 
			20, 14, 9, 20, 3, 0 };
		RouteManager.mRouteManager.loadRuleTableL( 26, rule );

		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY * 0.488f ) );

		new StageCounter( 20, ExecuteLayer.Layer0, RenderLayer.Layer0 );

		new StageTimer( 50, ExecuteLayer.Layer0, RenderLayer.Layer0 );

		var desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.7f;
			// This is the top-right blade. mPos0 sits just above the top edge near the right side.
			// mPos1 is 0.25 widths further right and about 0.24 heights further up, away from the
			// screen.
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.964f, -Game.mScreenY * 0.029f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 1.214f, -Game.mScreenY * 0.273f );
			// The angle is 4π/5. The other corners use 6π/5, 9π/5 and 11π/5, the last being π/5
			// plus a full turn.
			desc.mRot0	  	= 2.51327419f;
			desc.mRot1	  	= 2.51327419f;
			desc.mLayer	  	= RenderLayer.Layer1;
			// Lock times step down by blade: 0.9, 0.8, 0.7 and 0.6 for ids 101 to 104. All four
			// share a move-back time of 0.4.
			desc.mLockTime	= 0.9f;
			desc.mMoveBackTime 	= 0.4f;
			desc.mAuto      = true;

			BladeGame.mBladeGame.createBlade( 101, BladeType.Sword, desc );
		}
		
		desc = new BladeDesc();
		
		if ( desc != null )
		{
			desc.mScale		= 0.7f;
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.033f, -Game.mScreenY * 0.029f );
			desc.mPos1	  	= new VectF( -Game.mScreenX * 0.218f, -Game.mScreenY * 0.273f );
			desc.mRot0	  	= 3.76991129f;
			desc.mRot1	  	= 3.76991129f;
			desc.mLayer	  	= RenderLayer.Layer2;
			desc.mLockTime	= 0.8f;
			desc.mMoveBackTime 	= 0.4f;
			desc.mAuto      = true;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Sword, desc );
		}
		
		desc = new BladeDesc();

		if ( desc != null )
		{
			desc.mScale		= 0.7f;
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.033f, Game.mScreenY * 1.016f );
			desc.mPos1	  	= new VectF( -Game.mScreenX * 0.218f, Game.mScreenY * 1.26f );
			desc.mRot0	  	= 5.65486717f;
			desc.mRot1	  	= 5.65486717f;
			desc.mLayer	  	= RenderLayer.Layer3;
			desc.mLockTime	= 0.7f;
			desc.mMoveBackTime 	= 0.4f;
			desc.mAuto      = true;
			
			BladeGame.mBladeGame.createBlade( 103, BladeType.Sword, desc );
		}
		
		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.7f;
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.964f, Game.mScreenY * 1.016f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 1.214f, Game.mScreenY * 1.26f );
			desc.mRot0	  	= 6.911504f;
			desc.mRot1	  	= 6.911504f;
			desc.mLayer	  	= RenderLayer.Layer4;
			desc.mLockTime	= 0.6f;
			desc.mMoveBackTime 	= 0.4f;
			desc.mAuto      = true;
			
			BladeGame.mBladeGame.createBlade( 104, BladeType.Sword, desc );
		}

	}

}
