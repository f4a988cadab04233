/*
 * Builds the "Two Scissors" stage with no rule table. It places one central FinalButton and four
 * Base blades, each pivoted just outside a corner. All four share scale 0.7, lock time 7 and
 * move-back time 0.7. Blades 101 and 102 form the top pair and 103 and 104 the bottom pair, each
 * pair mirrored left to right. Within each pair, only the first blade sets mFlip.
 */
using UnityEngine;

public class Creator_TwoScissors : StageCreator {

	public override string getName()
	{
		return "Two Scissors";
	}

	public override void createStage()
	{
		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY * 0.488f ) );

		var desc = new BladeDesc();

		if ( desc != null )
		{
			desc.mScale	  	= 0.7f;
			// mPos0 and mPos1 are equal, so only the rotation changes. This top-right blade goes
			// from 17π/20 to 19π/20, and top-left 102 uses the negatives.
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.911f, -Game.mScreenY * 0.049f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 0.911f, -Game.mScreenY * 0.049f );
			desc.mRot0	  	= 2.670354f;
			desc.mRot1	  	= 2.984513f;
			desc.mLayer	  	= RenderLayer.Layer1;
			desc.mLockTime	= 7;
			desc.mMoveBackTime 	= 0.7f;
			desc.mFlip      = true;

			BladeGame.mBladeGame.createBlade( 101, BladeType.Base, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale	  	= 0.7f;
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.085f, -Game.mScreenY * 0.049f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 0.085f, -Game.mScreenY * 0.049f );
			desc.mRot0	  	= -2.670354f;
			desc.mRot1	  	= -2.984513f;
			desc.mLayer	  	= RenderLayer.Layer2;
			desc.mLockTime	= 7;
			desc.mMoveBackTime 	= 0.7f;

			BladeGame.mBladeGame.createBlade( 102, BladeType.Base, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale	  	= 0.7f;
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.085f, Game.mScreenY * 1.035f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 0.085f, Game.mScreenY * 1.035f );
			// These angles are 37π/20 and 39π/20, that is −3π/20 and −π/20 plus a full turn. This
			// bottom-left blade therefore mirrors blade 104, which uses 3π/20 and π/20.
			desc.mRot0	  	= 5.81194687f;
			desc.mRot1	  	= 6.126106f;
			desc.mLayer	  	= RenderLayer.Layer3;
			desc.mLockTime	= 7;
			desc.mMoveBackTime 	= 0.7f;
			desc.mFlip      = true;

			BladeGame.mBladeGame.createBlade( 103, BladeType.Base, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.7f;
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.911f, Game.mScreenY * 1.035f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 0.911f, Game.mScreenY * 1.035f );
			desc.mRot0	  	= 0.471238853f;
			desc.mRot1	  	= 0.1570797f;
			desc.mLayer	  	= RenderLayer.Layer4;
			desc.mLockTime	= 7f;
			desc.mMoveBackTime 	= 0.7f;

			BladeGame.mBladeGame.createBlade( 104, BladeType.Base, desc );
		}

	}

}
