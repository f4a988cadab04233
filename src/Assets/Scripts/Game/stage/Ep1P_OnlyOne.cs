/*
 * Loads a six-row route table over buttons 11 and 12 and blade 101, then lays out three buttons
 * 200 units apart with id 10 in the middle. Above them hangs an auto guillotine that the player
 * can't grab, so only events move it.
 */
using UnityEngine;

public class Creator_Ep1P_OnlyOne : StageCreator
{
	
	public Creator_Ep1P_OnlyOne() {}
	
	public override string getName() { return "Ep1P_OnlyOne"; }
	

	public override void createStage()
	{
		// only one of the three buttons is real: the other two drop the guillotine
		RouteManager.mRouteManager.loadRuleTableL( 6, 
			new int[] 
			{
				1, 1, 0, 11, 11, 0,
				1, 1, 0, 12, 11, 0,
				11, 9, 0, 101, 19, 0,
				12, 9, 0, 101, 19, 0,
				101, 13, 0, 11, 13, 0,
				101, 13, 0, 12, 13, 0,
			}
		);
		
		float btn_offset = 200;
		// The buttons are created left to right as 11, 10 and 12, at x = 184, 384 and 584.
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f-btn_offset, Game.mScreenY*0.488f));
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f+btn_offset, Game.mScreenY*0.488f));
		
		BladeDesc blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			// The guillotine hangs down from y = −1000.4 and drops to −600.1, a travel of 400
			// units. At mMoveBackTime 0.3 an auto move covers that in about 18 frames, then the
			// blade holds for 0.5 s before going back.
			blade_desc.mPos0.set(Game.mScreenX*0.5f, -Game.mScreenY*0.977f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f, -Game.mScreenY*0.586f);
			blade_desc.mRot0 = 0.0f;
			blade_desc.mRot1 = 0.0f;
			blade_desc.mLayer = RenderLayer.Layer1;
			blade_desc.mMoveBackTime = 0.3f;
			blade_desc.mLockTime = 0.5f;
			blade_desc.mAuto = true;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Guillotine, blade_desc );
		}
	}
}
