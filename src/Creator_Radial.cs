/*
 * Builds the "Radial" stage. A 20-row rule table, a centred FinalButton and a StageCounter with id
 * 20 come first. A loop then creates eight Sword blades, ids 101 to 108, spaced π/4 apart on a
 * circle around the screen centre.
 */
using UnityEngine;

public class Creator_Radial : StageCreator {

	public override string getName()
	{
		return "Radial";
	}

	public override void createStage()
	{
		// The array holds 120 ints, read as the 20 rows passed below. Each blade id from 101 to
		// 108 appears in two rows.
		var rule = new int[] { 101, 17, 0, 20, 15, 10, 101, 4, 0, 20, 15, -10, 102, 17, 0, 20, 15, 1, 102, 4, 0, 20, 15, -1, 103, 17, 0, 20, 15, 10, 103, 4, 0, 20, 15, -10, 104, 17, 0, 20, 15, 1, 104, 4, 0, 20, 15, -1, 105, 17, 0, 20, 15, 10, 105, 4, 0, 20, 15, -10, 106, 17, 0, 20, 15, 1, 106, 4, 0, 20, 15, -1, 107, 17, 0, 20, 15, 10, 107, 4, 0, 20, 15, -10, 108, 17, 0, 20, 15, 1, 108, 4, 0, 20, 15, -1, 20, 14, 4, 101, 19, 0, 20, 14, 4, 103, 19, 0, 20, 14, 4, 105, 19, 0, 20, 14, 4, 107, 19, 0 };
		RouteManager.mRouteManager.loadRuleTableL( 20, rule );

		new FinalButton( 10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF( Game.mScreenX / 2, Game.mScreenY / 2 ) );

		new StageCounter( 20, ExecuteLayer.Layer0, RenderLayer.Layer0 );

		// mR is the distance from the screen centre to each mPos0, and mr is the further distance
		// out to mPos1. Both are scaled by screen width.
		var mR = Game.mScreenX * 1.224f;
		var mr = Game.mScreenX * 0.13f;


		for ( int i = 0; i < 8; i++ )
		{
			var desc = new BladeDesc();

			if ( desc != null )
			{
				desc.mScale		= 0.9f;

				desc.mRot0	  	= i * (float)System.Math.PI / 4;
				desc.mRot1	  	= i * (float)System.Math.PI / 4;

				desc.mPos0 	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.458f );
				desc.mPos1	  	= new VectF( Game.mScreenX / 2, Game.mScreenY * 1.791f );

				// mPos0 is placed on the ring at the blade's own angle. For example, i = 2 gives
				// rotation π/2, sin 1 and cos 0, so mPos0 = (mScreenX/2 + mR, mScreenY/2). mPos1
				// then adds mr to x, moving outward along the same ray.
				desc.mPos0.set(Game.mScreenX / 2 + mR * Mathf.Sin(desc.mRot0),
					           Game.mScreenY / 2 + mR * Mathf.Cos(desc.mRot0) );

				desc.mPos1.set(desc.mPos0.mX + mr * Mathf.Sin(desc.mRot0),
					           desc.mPos0.mY + mr * Mathf.Cos(desc.mRot0) );

				// Each blade gets its own layer. For example, i = 7 yields the enum value seven
				// past Layer1.
				desc.mLayer	 = (RenderLayer)((int)RenderLayer.Layer1 + i);
				desc.mLockTime = 1;
				// Odd indices get a lock time of 2.5 instead of 1, so alternate blades around the
				// ring have the longer lock.
				if ( (i & 1) != 0 )
					desc.mLockTime += 1.5f;

				desc.mMoveBackTime = 0.6f;

				BladeGame.mBladeGame.createBlade( 101 + i, BladeType.Sword, desc );
			}
		}
	}

}
