/*
 * Builds the Ep1_DoubleLink stage as two mirrored halves, one left and one right of centre. Each
 * half has its own StageTimer (52 or 53), StageCounter (22 or 23), sliding Bit (102 or 103) and
 * pivoting Base (107 or 108). The rule table ties each group of ids together. A Guillotine, 109,
 * sits above the screen, and three FinalButtons are placed, two of them under the Bits.
 */
using UnityEngine;

public class Creator_Ep1_DoubleLink : StageCreator
{
	
	public Creator_Ep1_DoubleLink() {}
	
	public override string getName() { return "Ep1_DoubleLink"; }
	
	public override void createStage()
	{
		// The 18 equals the number of six-value groups. The groups for 107 name 102 and those for
		// 108 name 103, and the 52/22 and 53/23 blocks have the same layout.
		RouteManager.mRouteManager.loadRuleTableL( 18, 
			new int[] 
			{
				1, 1, 0, 52, 25, 400,
				1, 1, 0, 53, 25, 400,
				
				1, 1, 0, 107, 25, 300, 
				1, 1, 0, 107, 26, 700, 
				1, 1, 0, 107, 23, 102, 
				
				1, 1, 0, 108, 25, 300, 
				1, 1, 0, 108, 26, 700, 
				1, 1, 0, 108, 23, 103, 
				
				52, 4, 0, 52, 25, 400, 
				52, 4, 0, 22, 5, 0, 
				
				22, 14, (int)ButtonType.Single, 102, 27, 0,
				22, 14, (int)ButtonType.Double, 102, 27, 1,
				22, 14, (int)ButtonType.Double, 22, 3, 0,
				
				53, 4, 0, 53, 25, 400,
				53, 4, 0, 23, 5, 0, 
				
				23, 14, (int)ButtonType.Single, 103, 27, 0,
				23, 14, (int)ButtonType.Double, 103, 27, 1,
				23, 14, (int)ButtonType.Double, 23, 3, 0,
			}
		);
		
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f, Game.mScreenY*0.488f));
		// Buttons 11 and 12 use the same ±0.26X offsets as Bits 102 and 103, so each button lines
		// up with one Bit.
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f+Game.mScreenX*0.26f, Game.mScreenY*0.684f));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX*0.5f-Game.mScreenX*0.26f, Game.mScreenY*0.684f));
		new StageTimer(52, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(22, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(53, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(23, ExecuteLayer.Layer0, RenderLayer.Layer0);
		
		
		
		BladeDesc desc;
		
		desc = new BladeDesc();
		if( desc != null )
		{	
			desc.mScale = 1.2f;
			// The Bit slides from 1.172Y to 2.441Y at a fixed rotation.
			desc.mPos0.set(Game.mScreenX*0.5f+Game.mScreenX*0.26f, Game.mScreenY*1.172f);
			desc.mPos1.set(Game.mScreenX*0.5f+Game.mScreenX*0.26f, Game.mScreenY*2.441f);
			desc.mRot0 = 0.0f;
			desc.mRot1 = 0.0f;
			desc.mLayer = RenderLayer.Layer2;
			desc.mMoveBackTime = 1.0f;
			desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 102, BladeType.Bit, desc );
		}
		
		
		desc = new BladeDesc();
		if( desc != null )
		{	
			desc.mScale = 0.8f;

			desc.mPos0.set(Game.mScreenX*0.5f+Game.mScreenX*0.553f, Game.mScreenY*0.467f);
			desc.mPos1.set(Game.mScreenX*0.5f+Game.mScreenX*0.553f, Game.mScreenY*0.467f);
			// 2.8274333 rad is 0.9π, which is 162°. The Base turns from there back to 0.
			desc.mRot0 = 2.8274333f;
			desc.mRot1 = 0.0f;
			desc.mLayer = RenderLayer.Layer7;
			desc.mMoveBackTime = 1.0f;
			desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 107, BladeType.Base, desc );
		}
		
		
		desc = new BladeDesc();
		if( desc != null )
		{	
			desc.mScale = 1.2f;
			desc.mPos0.set(Game.mScreenX*0.5f-Game.mScreenX*0.26f, Game.mScreenY*1.172f);
			desc.mPos1.set(Game.mScreenX*0.5f-Game.mScreenX*0.26f, Game.mScreenY*2.441f);
			desc.mRot0 = 0.0f;
			desc.mRot1 = 0.0f;
			desc.mLayer = RenderLayer.Layer3;
			desc.mMoveBackTime = 1.0f;
			desc.mLockTime = 1.0f;
			
			BladeGame.mBladeGame.createBlade( 103, BladeType.Bit, desc );
		}
		
		
		desc = new BladeDesc();
		if( desc != null )
		{	
			desc.mScale = 0.8f;
			// This mirrors Base 107, but the x offset is -0.781X against +0.553X, the rotation is
			// negated, and mFlip is set.
			desc.mPos0.set(Game.mScreenX*0.5f-Game.mScreenX*0.781f, Game.mScreenY*0.467f);
			desc.mPos1.set(Game.mScreenX*0.5f-Game.mScreenX*0.781f, Game.mScreenY*0.467f);
			desc.mRot0 = -2.8274333f;
			desc.mRot1 = 0.0f;
			desc.mLayer = RenderLayer.Layer8;
			desc.mMoveBackTime = 1.0f;
			desc.mLockTime = 1.0f;
			desc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade( 108, BladeType.Base, desc );
		}
		
		desc = new BladeDesc();
		if( desc != null )
		{	
			desc.mScale = 1.0f;
			// Guillotine 109 sits above the screen and slides from -0.488Y to -1.074Y. Its 0.1 s
			// lock is the shortest in this stage.
			desc.mPos0.set(Game.mScreenX*0.5f, -Game.mScreenY*0.488f);
			desc.mPos1.set(Game.mScreenX*0.5f, -Game.mScreenY*1.074f);
			desc.mRot0 = 0.0f;
			desc.mRot1 = 0.0f;
			desc.mLayer = RenderLayer.Layer9;
			desc.mMoveBackTime = 0.9f;
			desc.mLockTime = 0.1f;
			
			BladeGame.mBladeGame.createBlade( 109, BladeType.Guillotine, desc );
		}
		
		
	}
}
