/*
 * Loads a two-row route table that names blades 101, 102 and 103, then places two buttons 150
 * units either side of the centre, a middle sword below that pulls down 200 units, and two side
 * swords that point inward from off screen.
 */
using UnityEngine;

public class Creator_Ep1P_LinkedSwords : StageCreator
{
	
	public Creator_Ep1P_LinkedSwords() {}
	
	public override string getName() { return "Ep1P_LinkedSwords"; }
	

	public override void createStage()
	{
		// pull the middle sword down and the two linked swords draw back from the buttons
		RouteManager.mRouteManager.loadRuleTableL( 2, 
			new int[] 
			{
				1, 1, 0, 102, 23, 101,
				1, 1, 0, 103, 23, 101,
			}
		);
		
		float btn_offset = 150;
		// The buttons sit at (234, 499.7) and (534, 499.7).
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f-btn_offset, Game.mScreenY*0.488f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f+btn_offset, Game.mScreenY*0.488f));
		
		BladeDesc blade_desc;
		
		blade_desc = new BladeDesc();
		if( blade_desc != null ) 
		{	
			blade_desc.mScale = 0.6f;
			blade_desc.mPos0.set(Game.mScreenX*0.5f, 1100f);
			blade_desc.mPos1.set(Game.mScreenX*0.5f, 1300f);
			blade_desc.mRot0 = 0.0f;
			blade_desc.mRot1 = 0.0f;
			blade_desc.mLayer = RenderLayer.Layer1;
			blade_desc.mMoveBackTime = 0.6f;
			blade_desc.mLockTime = 3.0f;
			
			BladeGame.mBladeGame.createBlade( 101, BladeType.Sword, blade_desc );
		}
		
		for( int i = 0 ; i < 2 ; ++i )
		{
			// A side of −1 builds the left sword and +1 the right, so one loop mirrors the
			// position, rotation, layer and flip.
			float side = (i == 0) ? -1f : 1f;
			blade_desc = new BladeDesc();
			if( blade_desc != null ) 
			{	
				blade_desc.mScale = 0.6f;
				// For the left sword pos0 is (−300, 499.7) and pos1 is (−500, 499.7); rotation
				// −π/2 points it along +x, toward the buttons.
				blade_desc.mPos0.set(Game.mScreenX*0.5f+side*684f, Game.mScreenY*0.488f);
				blade_desc.mPos1.set(Game.mScreenX*0.5f+side*884f, Game.mScreenY*0.488f);
				blade_desc.mRot0 = side*0.5f*Mathf.PI;
				blade_desc.mRot1 = side*0.5f*Mathf.PI;
				// The left sword goes on Layer2 and the right on Layer3, so where both cover a
				// point BladeGame.getTopBlade picks the right one.
				blade_desc.mLayer = RenderLayer.Layer2+i;
				blade_desc.mMoveBackTime = 0.6f;
				blade_desc.mLockTime = 3.0f;
				blade_desc.mFlip = (i == 1);
				
				BladeGame.mBladeGame.createBlade( 102+i, BladeType.Sword, blade_desc );
			}
		}
	}
}
