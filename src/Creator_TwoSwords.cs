/*
 * Builds the "Two Swords" stage. It loads two rule rows and places a central FinalButton. It then
 * creates two Swords, 101 and 102, above the top corners with mirrored angles. Finally it adds a
 * Guillotine 103 above the top centre with both mAuto and mSilent set.
 */
using UnityEngine;

public class Creator_TwoSwords : StageCreator {

	public override string getName()
	{
		return "Two Swords";
	}

	public override void createStage()
	{
		// Two rows, matching the count 2. Both contain 103, the Guillotine's id.
		var rule = new int[] { 1, 1, 0, 103, 19, 0, 103, 13, 0, 103, 19, 0 };
		RouteManager.mRouteManager.loadRuleTableL( 2, rule );

		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY * 0.488f ) );

		var desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.9f;
			desc.mRot0	  	= 2.48971224f;
			desc.mRot1	  	= 2.48971224f;

			// Both coordinates are scaled by mScreenX: 0.547 widths right of centre and 0.049
			// widths above the top.
			desc.mPos0.set(Game.mScreenX / 2 + Game.mScreenX * 0.547f, -Game.mScreenX * 0.049f);
			// mPos1 is 400 units from mPos0 along the blade's rotation, a length not scaled by
			// screen size. sin(2.49) ≈ 0.61 and cos ≈ −0.79 give an offset of about (243, −318).
			// Blade 102's negated angle turns x into −243.
			desc.mPos1.set(desc.mPos0.mX + 400 * Mathf.Sin(desc.mRot0),
			               desc.mPos0.mY + 400 * Mathf.Cos(desc.mRot0));

			desc.mLayer	  	= RenderLayer.Layer1;
			desc.mLockTime	= 0.1f;
			desc.mMoveBackTime 	= 0.6f;

			BladeGame.mBladeGame.createBlade( 101, BladeType.Sword, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.9f;
			desc.mRot0	  	= -2.48971224f;
			desc.mRot1	  	= -2.48971224f;

	    	desc.mPos0.set(Game.mScreenX / 2 - Game.mScreenX * 0.547f, -Game.mScreenX * 0.049f);
			desc.mPos1.set(desc.mPos0.mX + 400 * Mathf.Sin(desc.mRot0),
			               desc.mPos0.mY + 400 * Mathf.Cos(desc.mRot0));
	
			desc.mLayer	  = RenderLayer.Layer2;
			desc.mLockTime = 0.1f;
			desc.mMoveBackTime = 0.6f;
		
			BladeGame.mBladeGame.createBlade( 102, BladeType.Sword, desc );
		}

		desc = new BladeDesc();
		if ( desc != null )
		{
			desc.mScale		= 0.7f;
			desc.mPos0.set(Game.mScreenX / 2, -Game.mScreenY * 0.214f);
			desc.mPos1.set(Game.mScreenX / 2,  -Game.mScreenY * 0.645f);
			
			desc.mRot0		= 0;
			desc.mRot1		= 0;
			desc.mLayer		= RenderLayer.Layer3;
			desc.mLockTime	= 0.1f;
			desc.mMoveBackTime = 0.7f;
			// Only this blade sets mAuto and mSilent. The two Swords keep the defaults.
			desc.mAuto         = true;
			desc.mSilent       = true;

			BladeGame.mBladeGame.createBlade( 103, BladeType.Guillotine, desc );
		}
	}

}
