/*
 * Builds the "Six Ball" stage. Two rule rows are loaded first. Six FinalButtons follow, ids 10 to
 * 15: two on the vertical centre line and four inset from the corners. Two Base blades, 102 and
 * 103, sit just above the centre. Two Swords, 105 and 106, are pivoted off the right and left
 * edges.
 */
using UnityEngine;

public class Creator_SixBall : StageCreator {

	public override string getName()
	{
		return "Six Ball";
	}

	public override void createStage()
	{
		// Two rows, matching the count 2. The first contains 105 and 103, the second 106 and 102,
		// so each edge Sword appears with one central blade.
		var rule = new int[] { 1, 1, 0, 105, 23, 103, 1, 1, 0, 106, 23, 102 };
		RouteManager.mRouteManager.loadRuleTableL( 2, rule );

		// Buttons 10 and 11 sit 0.198 heights above and below the centre.
		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY / 2 - Game.mScreenY * 0.198f ) );
		new FinalButton( 11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY / 2 + Game.mScreenY * 0.198f ) );

		// The inset is derived from width alone and used for both axes. The corner buttons are
		// therefore equally far from the side and from the top or bottom edge. On a 700-wide
		// screen the inset is 100.
		float side_border = Game.mScreenX / 7;
		
		new FinalButton( 12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( side_border, side_border ) );
		new FinalButton( 13, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( side_border, Game.mScreenY - side_border ) );
		new FinalButton( 14, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX - side_border, side_border ) );
		new FinalButton( 15, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX - side_border, Game.mScreenY - side_border ) );

		var desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.6f;
			// The central pair sit 0.022 widths either side of centre and 0.039 heights above it.
			// Each has mPos0 equal to mPos1.
			desc.mPos0 	  	= new VectF(Game.mScreenX / 2 - Game.mScreenX * 0.022f, Game.mScreenY / 2 - Game.mScreenY * 0.039f );
			desc.mPos1	  	= new VectF(Game.mScreenX / 2 - Game.mScreenX * 0.022f, Game.mScreenY / 2 - Game.mScreenY * 0.039f );
			// Here the blade goes from 9π/10 to 0, and blade 103 from −9π/10 to 0. Setting mRot1
			// before mRot0 has no effect on the result, since they are separate fields.
			desc.mRot1	  	= 0;
			desc.mRot0	  	= 2.8274333f;
			desc.mLayer	  	= RenderLayer.Layer2;
			desc.mLockTime	= 0.1f;
			desc.mMoveBackTime 	= 1f;

			BladeGame.mBladeGame.createBlade( 102, BladeType.Base, desc );
		}
						
		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.6f;
			desc.mPos0 	  	= new VectF(Game.mScreenX / 2 + Game.mScreenX * 0.022f, Game.mScreenY / 2 - Game.mScreenY * 0.039f );
			desc.mPos1	  	= new VectF(Game.mScreenX / 2 + Game.mScreenX * 0.022f, Game.mScreenY / 2 - Game.mScreenY * 0.039f );
			desc.mRot1	  	= 0;
			desc.mRot0	  	= -2.8274333f;
			desc.mLayer	  	= RenderLayer.Layer3;
			desc.mLockTime	= 0.1f;
			desc.mMoveBackTime 	= 1f;
			// Only the right-hand central blade is flipped.
			desc.mFlip      = true;
			
			BladeGame.mBladeGame.createBlade( 103, BladeType.Base, desc );
		}
		
		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.9f;
			// Sword 105 is pivoted 0.385 widths past the right edge and rotates from 0.18π to
			// 0.38π. Sword 106 mirrors it past the left edge with negated angles.
			desc.mPos0 	  	= new VectF( Game.mScreenX + Game.mScreenX * 0.385f, Game.mScreenY * 0.521f );
			desc.mPos1	  	= new VectF( Game.mScreenX + Game.mScreenX * 0.385f, Game.mScreenY * 0.521f );
			desc.mRot0	  	= 0.56548667f;
			desc.mRot1	  	= 1.1938052f;
			desc.mLayer	  	= RenderLayer.Layer5;
			desc.mLockTime	= 0f;
			desc.mMoveBackTime 	= 0.6f;
			
			BladeGame.mBladeGame.createBlade( 105, BladeType.Sword, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.9f;
			desc.mPos0 	  	= new VectF( -Game.mScreenX * 0.385f, Game.mScreenY * 0.521f );
			desc.mPos1	  	= new VectF( -Game.mScreenX * 0.385f, Game.mScreenY * 0.521f );
			desc.mRot0	  	= -0.56548667f;
			desc.mRot1	  	= -1.1938052f;
			desc.mLayer	  	= RenderLayer.Layer6;
			desc.mLockTime	= 0;
			desc.mMoveBackTime 	= 0.6f;
			
			BladeGame.mBladeGame.createBlade( 106, BladeType.Sword, desc );
		}
	}

}
