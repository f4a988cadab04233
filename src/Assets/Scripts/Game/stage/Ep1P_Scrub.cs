/*
 * Builds a stage with a button, counter 20, sword 101 and guillotine 102, the guillotine created
 * with mAuto set. The route table holds four rows of six ints, and each row sends from the id in
 * its first place to the id in its fourth. The rows link stage id 1 to the counter, the sword to
 * the counter, the counter to the guillotine, and the guillotine to itself.
 */
using UnityEngine;

public class Creator_Ep1P_Scrub : StageCreator
{
	
	public Creator_Ep1P_Scrub() {}
	
	public override string getName() { return "Ep1P_Scrub"; }
	

	public override void createStage()
	{
		// scrub the sword to its end three times and the guillotine opens by itself
		RouteManager.mRouteManager.loadRuleTableL( 4, 
			new int[] 
			{
				1, 1, 0, 20, 3, 3,
				101, 17, 0, 20, 6, 0,
				20, 4, 0, 102, 18, 0,
				102, 13, 0, 102, 19, 0,
			}
		);
		
		// At 0.488 of the 1024-high screen, the button's y is about 499.7.
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		new StageCounter(20, ExecuteLayer.Layer0, RenderLayer.Layer0);
		
		BladeDesc blade_desc;
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.5f;
			// At 0.83 of 1024, the sword is at y 849.9. It slides from x 900 to 1100 without
			// turning, because its two rotations are equal.
			blade_desc.mPos0.set(900f, Game.mScreenY*0.83f);
			blade_desc.mPos1.set(1100f, Game.mScreenY*0.83f);
			blade_desc.mRot0 = 0.5f*Mathf.PI;
			blade_desc.mRot1 = 0.5f*Mathf.PI;
			blade_desc.mLayer = RenderLayer.Layer2;
			blade_desc.mMoveBackTime = 0.3f;
			blade_desc.mLockTime = 0.0f;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Sword, blade_desc );
		}
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 1.0f;
			// The guillotine's two ends differ only in y, from -640 to about -940, so it moves
			// straight up and down.
			blade_desc.mPos0.set(Game.mScreenX*0.5f, -Game.mScreenY*0.625f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f, -Game.mScreenY*0.918f);
			blade_desc.mRot0 = 0.0f;
			blade_desc.mRot1 = 0.0f;
			blade_desc.mLayer = RenderLayer.Layer1;
			blade_desc.mMoveBackTime = 0.8f;
			blade_desc.mLockTime = 9999999f;
			blade_desc.mLocked = 9999999f;
			blade_desc.mAuto = true;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Guillotine, blade_desc );
		}
	}
}
