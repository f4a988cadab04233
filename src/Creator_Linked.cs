/*
 * Builds the "Linked" stage from one rule row, a central FinalButton and two blades below the
 * bottom edge. Base blade 101 has scale 0.8 and Sword blade 102 scale 1. Each has two different
 * rotations and zero lock time.
 */
using UnityEngine;

public class Creator_Linked : StageCreator {

	public override string getName()
	{
		return "Linked";
	}

	public override void createStage()
	{
		// This is a single six-int row, hence the count of 1. Its values include 102 and 101, the
		// ids of the blades created below.
		int[] rule = { 1, 1, 0, 102, 23, 101 };
		RouteManager.mRouteManager.loadRuleTableL( 1, rule );

		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY * 0.488f ) );

		var desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.8f;
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.482f, Game.mScreenY * 1.074f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 0.482f, Game.mScreenY * 1.074f );
			desc.mRot0	  	= 0.15707964f;
			desc.mRot1	  	= -0.3926991f;
			desc.mLayer	  	= RenderLayer.Layer1;
			desc.mLockTime	= 0f;
			desc.mMoveBackTime 	= 0.6f;

			BladeGame.mBladeGame.createBlade( 101, BladeType.Base, desc );
		}
						
		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 1;
			// The Sword's pivot is past the right edge at 1.159 widths. Its rotation goes from
			// 11π/20 to π/20.
			desc.mPos0 	  	= new VectF( Game.mScreenX * 1.159f, Game.mScreenY * 1.074f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 1.159f, Game.mScreenY * 1.074f );
			desc.mRot0	  	= 1.7278761f;
			desc.mRot1	  	= 0.15707964f;
			desc.mLayer	  	= RenderLayer.Layer2;
			desc.mLockTime	= 0f;
			desc.mMoveBackTime 	= 0.6f;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Sword, desc );
		}
	}

}
