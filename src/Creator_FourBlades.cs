/*
 * Builds the "Four Blades" stage. createStage places one FinalButton with id 10 at the horizontal
 * centre, just under half the screen height. It then fills four fresh BladeDesc objects in turn
 * and passes each to BladeGame.mBladeGame.createBlade as BladeType.Base under ids 101 to 104. No
 * rule table is loaded. Every position is a fraction of Game.mScreenX and Game.mScreenY, so the
 * layout scales with the screen.
 */
using UnityEngine;

public class Creator_FourBlades : StageCreator {

	public override string getName()
	{
		return "Four Blades";
	}

	public override void createStage()
	{
		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY * 0.488f ) );

		var desc = new BladeDesc();

		if ( desc != null )
		{
			desc.mScale		= 0.6f;
			// Both points lie past the right edge (x factors above 1), with mPos1 farther out at
			// 1.367 widths. Both rotations are π/2.
			desc.mPos0 	  	= new VectF( Game.mScreenX * 1.107f, Game.mScreenY * 0.537f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 1.367f, Game.mScreenY * 0.537f );
			desc.mRot0	  	= 1.5707964f;
			desc.mRot1	  	= 1.5707964f;
			desc.mLayer	  	= RenderLayer.Layer1;
			desc.mLockTime	= 6;
			desc.mMoveBackTime 	= 1f;

			BladeGame.mBladeGame.createBlade( 101, BladeType.Base, desc );
		}

		desc = new BladeDesc();

		if ( desc != null )
		{
			desc.mScale		= 0.6f;
			// This is the left-hand counterpart of blade 101. mPos0 sits on the left edge (x = 0)
			// and mPos1 lies 0.391 widths beyond it, both at rotation −π/2.
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0, Game.mScreenY * 0.439f );
			desc.mPos1	  	= new VectF( -Game.mScreenX * 0.391f, Game.mScreenY * 0.439f );
			desc.mRot0	  	= -1.5707964f;
			desc.mRot1	  	= -1.5707964f;
			desc.mLayer	  	= RenderLayer.Layer2;
			desc.mLockTime	= 6;
			desc.mMoveBackTime 	= 1f;

			BladeGame.mBladeGame.createBlade( 102, BladeType.Base, desc );
		}

		desc = new BladeDesc();

		if ( desc != null )
		{
			desc.mScale	  	= 0.7f;
			// The lower pair keep mPos0 and mPos1 at one point just below the bottom edge (1.025
			// heights) and differ only in rotation. Here it runs from π/9 to −π/5, and blade 104
			// uses the negated angles.
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.716f, Game.mScreenY * 1.025f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 0.716f, Game.mScreenY * 1.025f );
			desc.mRot0	  	= 0.34906587f;
			desc.mRot1	  	= -0.62831855f;
			desc.mLayer	  	= RenderLayer.Layer3;
			desc.mLockTime	= 3;
			desc.mMoveBackTime 	= 1;
			// Of the four blades, only this one sets mFlip.
			desc.mFlip      = true;

			BladeGame.mBladeGame.createBlade( 103, BladeType.Base, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.7f;
			desc.mPos0 	  	= new VectF( Game.mScreenX * 0.326f, Game.mScreenY * 1.025f );
			desc.mPos1	  	= new VectF( Game.mScreenX * 0.326f, Game.mScreenY * 1.025f );
			desc.mRot0	  	= -0.34906587f;
			desc.mRot1	  	= 0.62831855f;
			desc.mLayer	  	= RenderLayer.Layer4;
			desc.mLockTime	= 3f;
			desc.mMoveBackTime 	= 1;

			BladeGame.mBladeGame.createBlade( 104, BladeType.Base, desc );
		}

	}

}
