/*
 * Builds the "Scissor Two Buttons" stage with no rule table. Two FinalButtons sit 0.22 widths
 * either side of centre. Two Pin blades share one pivot below the bottom centre, with mirrored
 * rotations.
 */
using UnityEngine;

public class Creator_ScissorTwoButtons : StageCreator {

	public override string getName()
	{
		return "Scissor Two Buttons";
	}

	public override void createStage()
	{
		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2 - Game.mScreenX * 0.22f, Game.mScreenY * 0.293f ) );
		new FinalButton( 11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2 + Game.mScreenX * 0.22f, Game.mScreenY * 0.293f ) );

		var desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 1;
			desc.mPos0 	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.143f );
			desc.mPos1	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.143f );
			// This Pin rotates between π/16 and 9π/80 with zero lock time. Blade 102, at the same
			// pivot, uses the negatives of both angles.
			desc.mRot0	  	= 0.196349546f;
			desc.mRot1	  	= 0.353429171f;
			desc.mLayer	  	= RenderLayer.Layer1;
			desc.mLockTime	= 0;
			desc.mMoveBackTime 	= 0.5f;

			BladeGame.mBladeGame.createBlade( 101, BladeType.Pin, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 1;
			desc.mPos0 	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.143f );
			desc.mPos1	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.143f );
			desc.mRot0	  	= -0.196349546f;
			desc.mRot1	  	= -0.353429171f;
			desc.mLayer	  	= RenderLayer.Layer2;
			desc.mLockTime	= 0f;
			desc.mMoveBackTime 	= 0.5f;

			BladeGame.mBladeGame.createBlade( 102, BladeType.Pin, desc );
		}
	}

}
