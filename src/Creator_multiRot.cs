/*
 * Builds the "multiRot" stage. Seven final buttons sit on a circle of radius 250 around the screen
 * centre, and seven swords pivot on the centre, each with its own start angle and mJustRot. The
 * rule table has one row for each sword id from 101 to 107.
 */
using UnityEngine;

public class Creator_multiRot : StageCreator
{
	public Creator_multiRot ()
	{
	}
	
	public override string getName ()
	{
		return "multiRot";
	}
	
	public override void createStage ()
	{
		int[] tempArray = new int[] {
			1, 1, 0,	101, 26, 0,
			1, 1, 0,	102, 26, 0,
			1, 1, 0,	103, 26, 0,
			1, 1, 0,	104, 26, 0,
			1, 1, 0,	105, 26, 0,
			1, 1, 0,	106, 26, 0,
			1, 1, 0,	107, 26, 0
		};
		
		RouteManager.mRouteManager.loadRuleTableL(7, tempArray);
		
		
		float finalButtonDistance = 250;
		float finalButtonsAngle = 0;
		for (int i = 0; i < 7; i++) {
			new FinalButton ((ushort)(10 + i), 
			                 ExecuteLayer.Layer0, RenderLayer.Layer0, 
			                 new VectF(Game.mScreenX/2 + finalButtonDistance*Mathf.Sin(finalButtonsAngle), Game.mScreenY/2 + finalButtonDistance*Mathf.Cos(finalButtonsAngle)));
			
			// Steps by 360/7 degrees converted to radians, about 0.898, so buttons 10 to 16 are
			// evenly spaced, starting along +y.
			finalButtonsAngle += 360.0f/7*Mathf.PI/180;
		}
		
		
		BladeDesc tempDesc;
		
		for (int i=0; i < 7; i++) {
			tempDesc = new BladeDesc();
			if (tempDesc != null) {
				tempDesc.mScale = 0.8f;
				tempDesc.mRot0 = i*2*Mathf.PI/7;
				tempDesc.mRot1 = tempDesc.mRot0;
				tempDesc.mPos0.set(Game.mScreenX/2 , Game.mScreenY/2);
				tempDesc.mPos1 = tempDesc.mPos0;
				tempDesc.mLayer = RenderLayer.Layer1 + i;
				tempDesc.mMoveBackTime = 1.0f;
				tempDesc.mLockTime = 3.0f;
				// mJustRot rises from 0.03 for sword 101 to 0.09 for sword 107. Start angles are
				// i*2PI/7, the same spacing as the buttons.
				tempDesc.mJustRot = 0.03f + i*0.01f;
				BladeGame.mBladeGame.createBlade(101 + i, BladeType.Sword, tempDesc);
			}
		}
	}
	
	
}
