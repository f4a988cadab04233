/*
 * Builds the "triRot" stage: three base blades stacked on the centre, three swords placed outward
 * from the centre at 60°, 180° and 300°, and two stage counters, 20 and 21, that the rule table
 * links together. Rows send ±1, ±10 and ±100 from swords 101, 102 and 103 to counter 20. A
 * counter-20 row leads to counter 21, and the counter-21 rows name the three base blades. Blade,
 * counter and button ids here must match those in the table.
 */
using UnityEngine;

public class Creator_triRot : StageCreator
{
	public Creator_triRot ()
	{
	}
	
	public override string getName ()
	{
		return "triRot";
	}
	
	public override void createStage ()
	{
		// The 111 in the counter-20 row equals 1 + 10 + 100, the sum of the positive values the
		// three swords' rows carry to counter 20.
		int[] tempArray = new int[] {
			1, 1, 0,	105, 26, 0,
			1, 1, 0,	105, 25, 0,
			
			1, 1, 0,	106, 26, 0,
			1, 1, 0,	106, 25, 0,

			1, 1, 0,	107, 26, 0,
			1, 1, 0,	107, 25, 0,

			101, 17, 0,	20, 15, 1,
			101, 4, 0,	20, 15, -1,

			102, 17, 0,	20, 15, 10,
			102, 4, 0,	20, 15, -10,

			103, 17, 0,	20, 15, 100,
			103, 4, 0,	20, 15, -100,
			
			20, 14, 111,	21, 5, 0,
			
			21, 14, 1,		105, 26, -150,
			21, 14, 1,		106, 26, -150,
			21, 14, 1,		107, 26, -150

			};
		
		// 16 equals the number of six-value rows above.
		RouteManager.mRouteManager.loadRuleTableL(16, tempArray);
		
		
		
		new FinalButton (10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX/2, Game.mScreenY/2));
		
		// Ids 20 and 21 are the counter ids used in the table.
		new StageCounter(20, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(21, ExecuteLayer.Layer0, RenderLayer.Layer0);
		
		BladeDesc tempDesc;
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 0.67f;
			// The three bases share centre, scale, mJustRot and timing. Only mRot0 (0, 2PI/3 and
			// 4PI/3, that is 0°, 120° and 240°) and the layer differ.
			tempDesc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY*0.5f);
			tempDesc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY*0.5f);
			tempDesc.mRot0 = 0;
			tempDesc.mRot1 = 0;
			tempDesc.mLayer = RenderLayer.Layer5;
			tempDesc.mMoveBackTime = 0.5f;
			tempDesc.mLockTime = 0.0f;
			tempDesc.mJustRot = 0.027f;
			BladeGame.mBladeGame.createBlade(105, BladeType.Base, tempDesc);
		}
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 0.67f;
			tempDesc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY*0.5f);
			tempDesc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY*0.5f);
			tempDesc.mRot0 = 2*Mathf.PI/3;
			tempDesc.mRot1 = 0;
			tempDesc.mLayer = RenderLayer.Layer6;
			tempDesc.mMoveBackTime = 0.5f;
			tempDesc.mLockTime = 0.0f;
			tempDesc.mJustRot = 0.027f;
			BladeGame.mBladeGame.createBlade(106, BladeType.Base, tempDesc);
		}
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 0.67f;
			tempDesc.mPos0.set(Game.mScreenX*0.5f, Game.mScreenY*0.5f);
			tempDesc.mPos1.set(Game.mScreenX*0.5f, Game.mScreenY*0.5f);
			tempDesc.mRot0 = 4*Mathf.PI/3;
			tempDesc.mRot1 = 0;
			tempDesc.mLayer = RenderLayer.Layer7;
			tempDesc.mMoveBackTime = 0.5f;
			tempDesc.mLockTime = 0.0f;
			tempDesc.mJustRot = 0.027f;
			BladeGame.mBladeGame.createBlade(107, BladeType.Base, tempDesc);
		}
		
		
		// A sword's mPos0 is orbitR from the centre along its angle, and mPos1 is a further
		// platformR out, 1.321 screen widths from the centre.
		float orbitR = Game.mScreenX*1.061f;
		float platformR = Game.mScreenX*0.26f;
		
		
		// swords
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 0.8f;
			tempDesc.mRot0 = 1*Mathf.PI/3;
			tempDesc.mRot1 = tempDesc.mRot0;
			tempDesc.mPos0.set(Game.mScreenX/2 + orbitR * Mathf.Sin(tempDesc.mRot0), Game.mScreenY/2 + orbitR * Mathf.Cos(tempDesc.mRot0));
			tempDesc.mPos1.set(tempDesc.mPos0.mX + platformR * Mathf.Sin(tempDesc.mRot0), tempDesc.mPos0.mY + platformR * Mathf.Cos(tempDesc.mRot0));
			tempDesc.mLayer = RenderLayer.Layer1;
			tempDesc.mMoveBackTime = 1.0f;
			tempDesc.mLockTime = 3.0f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Sword, tempDesc);
		}
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 0.8f;
			tempDesc.mRot0 = Mathf.PI;
			tempDesc.mRot1 = tempDesc.mRot0;
			// At angle PI, Sin is about 0 and Cos is -1. So mPos0 is (centre x, centre y - 1.061
			// mScreenX), and mPos1 is 0.26 mScreenX further in -y.
			tempDesc.mPos0.set(Game.mScreenX/2 + orbitR * Mathf.Sin(tempDesc.mRot0), Game.mScreenY/2 + orbitR * Mathf.Cos(tempDesc.mRot0));
			tempDesc.mPos1.set(tempDesc.mPos0.mX + platformR * Mathf.Sin(tempDesc.mRot0), tempDesc.mPos0.mY + platformR * Mathf.Cos(tempDesc.mRot0));
			tempDesc.mLayer = RenderLayer.Layer2;
			tempDesc.mMoveBackTime = 1.0f;
			tempDesc.mLockTime = 3.0f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, tempDesc);
		}
		
		tempDesc = new BladeDesc();
		if (tempDesc != null) {
			tempDesc.mScale = 0.8f;
			tempDesc.mRot0 = 5*Mathf.PI/3;
			tempDesc.mRot1 = tempDesc.mRot0;
			tempDesc.mPos0.set(Game.mScreenX/2 + orbitR * Mathf.Sin(tempDesc.mRot0), Game.mScreenY/2 + orbitR * Mathf.Cos(tempDesc.mRot0));
			tempDesc.mPos1.set(tempDesc.mPos0.mX + platformR * Mathf.Sin(tempDesc.mRot0), tempDesc.mPos0.mY + platformR * Mathf.Cos(tempDesc.mRot0));
			tempDesc.mLayer = RenderLayer.Layer3;
			tempDesc.mMoveBackTime = 1.0f;
			tempDesc.mLockTime = 3.0f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, tempDesc);
		}
	}
	
}
