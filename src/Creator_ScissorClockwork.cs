/*
 * Builds the "Scissor Clockwork" stage. Two rule rows are loaded first. Then come two
 * FinalButtons, ids 10 and 11, placed symmetrically in the upper part of the screen. Next are two
 * Pin blades either side of centre below the bottom edge. Last is a Guillotine 103 above the top
 * edge with very high lock values.
 */
using UnityEngine;

public class Creator_ScissorClockwork : StageCreator {

	public override string getName()
	{
		return "Scissor Clockwork";
	}

	public override void createStage()
	{
		// Two six-int rows match the count 2. The first row starts with 11, the id of the
		// right-hand button. 103, the Guillotine id, appears in both rows.
		int[] rule = { 11, 9, 0, 103, 18, 0, 103, 13, 0, 103, 19, 0 };
		RouteManager.mRouteManager.loadRuleTableL( 2, rule );

		// The two buttons sit 0.221 widths left and right of centre, at 0.293 of the height.
		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2 - Game.mScreenX * 0.221f, Game.mScreenY * 0.293f ) );
		new FinalButton( 11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2 + Game.mScreenX * 0.221f, Game.mScreenY * 0.293f ) );

		var desc = new BladeDesc();

		if ( desc != null )
		{
			desc.mScale		= 1;
			desc.mPos0 	  	= new VectF( Game.mScreenX /2 + Game.mScreenX * 0.13f, Game.mScreenY * 1.143f );
			desc.mPos1	  	= new VectF( Game.mScreenX /2 + Game.mScreenX * 0.13f, Game.mScreenY * 1.143f );
			// Pin 101 is offset 0.13 widths right of centre and rotates between π/10 and π/80. Pin
			// 102 mirrors it with a negated offset and negated angles.
			desc.mRot0	  	= 0.31415927f;
			desc.mRot1	  	= 0.03926991f;
			desc.mLayer	  	= RenderLayer.Layer1;
			desc.mLockTime	= 0;
			desc.mMoveBackTime 	= 0.5f;

			BladeGame.mBladeGame.createBlade( 101, BladeType.Pin, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 1;
			desc.mPos0 	  	= new VectF( Game.mScreenX / 2 - Game.mScreenX * 0.13f, Game.mScreenY * 1.143f );
			desc.mPos1	  	= new VectF( Game.mScreenX / 2 - Game.mScreenX * 0.13f, Game.mScreenY * 1.143f );
			desc.mRot0	  	= -0.31415927f;
			desc.mRot1	  	= -0.03926991f;
			desc.mLayer	  	= RenderLayer.Layer2;
			desc.mLockTime	= 0f;
			desc.mMoveBackTime 	= 0.5f;

			BladeGame.mBladeGame.createBlade( 102, BladeType.Pin, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 1;
			desc.mPos0 	  	= new VectF( Game.mScreenX / 2, -Game.mScreenY * 0.684f );
			desc.mPos1	  	= new VectF( Game.mScreenX / 2, -Game.mScreenY * 1.074f );
			desc.mRot0	  	= 0;
			desc.mRot1	  	= 0;
			desc.mLayer	  	= RenderLayer.Layer3;
			// mLockTime and mLocked are both 9999999, far above every other lock time in these
			// stages.
			desc.mLockTime	= 9999999f;
			desc.mMoveBackTime 	= 0.6f;
			desc.mLocked = 9999999f;

			BladeGame.mBladeGame.createBlade( 103, BladeType.Guillotine, desc );
		}
	}

}
