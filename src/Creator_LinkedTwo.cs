/*
 * Builds the "Linked Two" stage. It loads two rule rows, then raises the FinalButton to two thirds
 * of the screen height. A flipped Guillotine 101 sits well below the screen. Two Swords, 102 and
 * 103, share one pivot below the bottom centre and have mirrored rotations.
 */
using UnityEngine;

public class Creator_LinkedTwo : StageCreator {

	public override string getName()
	{
		return "Linked Two";
	}

	public override void createStage()
	{
		// These are two six-int rows, matching the count 2. The first contains 102 and 101, the
		// second 103 and 101, all ids created below.
		var rule = new int[] { 1, 1, 0, 102, 23, 101, 1, 1, 0, 103, 23, 101 };
		RouteManager.mRouteManager.loadRuleTableL( 2, rule );

		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY * 0.666f ) );

		var desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.9f;
			desc.mPos0 	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.458f );
			desc.mPos1	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.791f );
			// Both rotations are π. One comes from System.Math.PI cast to float and the other from
			// Mathf.PI, which give the same float value.
			desc.mRot0	  	= (float)System.Math.PI;
			desc.mRot1	  	= Mathf.PI;
			desc.mLayer	  	= RenderLayer.Layer1;
			desc.mLockTime	= 0.5f;
			desc.mMoveBackTime 	= 0.9f;
			desc.mFlip      = true;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Guillotine, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 1f;
			desc.mPos0 	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.146f );
			desc.mPos1	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.146f );
			// This Sword goes from −π/4 to 13π/40. Blade 103 uses the negated pair at the same
			// pivot, so the two mirror each other.
			desc.mRot0	  	= -0.7853982f;
			desc.mRot1	  	= 1.0210177f;
			desc.mLayer	  	= RenderLayer.Layer2;
			desc.mLockTime	= 0;
			desc.mMoveBackTime 	= 0.6f;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Sword, desc );
		}
		
		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 1f;
			desc.mPos0 	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.146f );
			desc.mPos1	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.146f );
			desc.mRot0	  	= 0.7853982f;
			desc.mRot1	  	= -1.0210177f;
			desc.mLayer	  	= RenderLayer.Layer3;
			desc.mLockTime	= 0;
			desc.mMoveBackTime 	= 0.6f;
			
			BladeGame.mBladeGame.createBlade( 103, BladeType.Sword, desc );
		}
	}

}
