/*
 * Builds the "Two Guillotines one Blade" stage with no rule table. It places one central
 * FinalButton and Guillotine 103 above the top edge. Guillotine 102 sits below the bottom edge,
 * the two at rotations 0 and π. A Base blade 101 sits off the right edge at π/2.
 */
using UnityEngine;

public class Creator_TwoGuillotinesOneBlade : StageCreator {

	public override string getName()
	{
		return "Two Guillotines one Blade";
	}

	public override void createStage()
	{
		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY * 0.488f ) );

		var desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 1;
			desc.mPos0 	  	= new VectF( Game.mScreenX / 2, -Game.mScreenY * 0.586f );
			// mPos1 lies 0.293 heights further above mPos0. For Guillotine 102 the gap below is
			// 0.488 heights.
			desc.mPos1	  	= new VectF( Game.mScreenX / 2, -Game.mScreenY * 0.879f );
			desc.mRot0	  	= 0;
			desc.mRot1	  	= 0;
			desc.mLayer	  	= RenderLayer.Layer3;
			// Lock times differ across the three blades: 3 for 103, 0 for 102 and 2 for 101.
			desc.mLockTime	= 3f;
			desc.mMoveBackTime 	= 0.5f;

			BladeGame.mBladeGame.createBlade( 103, BladeType.Guillotine, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 1;
			desc.mPos0 	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.465f );
			desc.mPos1	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.953f );
			desc.mRot0	  	= (float)System.Math.PI;
			desc.mRot1	  	= (float)System.Math.PI;
			desc.mLayer	  	= RenderLayer.Layer2;
			desc.mLockTime	= 0;
			desc.mMoveBackTime 	= 0.5f;

			BladeGame.mBladeGame.createBlade( 102, BladeType.Guillotine, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.6f;
			// The Base blade starts just past the right edge at 1.042 widths, and mPos1 lies
			// farther out at 1.367.
			desc.mPos0 	  	= new VectF( Game.mScreenX * 1.042f, Game.mScreenY * 0.537f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 1.367f, Game.mScreenY * 0.537f );
			desc.mRot0	  	= (float)System.Math.PI / 2;
			desc.mRot1	  	= (float)System.Math.PI / 2;
			desc.mLayer	  	= RenderLayer.Layer1;
			desc.mLockTime	= 2f;
			desc.mMoveBackTime 	= 0.5f;

			BladeGame.mBladeGame.createBlade( 101, BladeType.Base, desc );
		}
	}

}
