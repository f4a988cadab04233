/// <summary>
/// Builds the Snake stage. It loads a twelve-row rule table, places one button and adds timers 50,
/// 55 and 57. It then creates four small Base blades along the sides, a flipped guillotine, and two
/// locked pins placed beyond the left and right edges. The timer ids and pin ids 106 and 107 all
/// appear in the rule table.
/// </summary>
public class Creator_Snake : StageCreator
{
public override string getName() { return "Snake"; }

public override void createStage()
{
	int[] l_ruleTable = new int[]{
	      1,  1, 0,   50,  3,        3,
	      1,  1, 0,   55,  3,        0,
	      1,  1, 0,   57,  3,        0,
	50,  4, 0,  106, 18,        0,
	50,  4, 0,  107, 18,        0,
	50,  4, 0,  108, 18,        0,
	106, 13, 0,   55, 16,        3,
	107, 13, 0,   57, 16,        3,
	 55,  4, 0,  106, 19,        0,
	 55,  4, 0,  108, 19,        0,
	 55,  4, 0,   50,  3,        3,
	 57,  4, 0,  107, 19,        0
	};
	// The count 12 matches the table's 72 values read six at a time.
	RouteManager.mRouteManager.loadRuleTableL(12, l_ruleTable);

	new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.801f));
	
	// These timer ids must stay equal to the 50, 55 and 57 used in the rule table.
	new StageTimer(50, ExecuteLayer.Layer0, RenderLayer.Layer0);
	new StageTimer(55, ExecuteLayer.Layer0, RenderLayer.Layer0);
	new StageTimer(57, ExecuteLayer.Layer0, RenderLayer.Layer0);
	

	BladeDesc l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 0.57f;
		
		// The four Base blades alternate sides at rising heights. Blade 102 is left at 0.166, 104
		// right at 0.322, 103 left at 0.488, and 105 right at 0.645 of the height. Left blades run
		// from x = -0.078 to 0.026 of the width with rotation -PI/2. Right blades run from 1.12 to
		// 1.016 with rotation PI/2.
		l_desc.mPos0.set( -Game.mScreenX * 0.078f, Game.mScreenY * 0.166f);
		l_desc.mPos1.set(  Game.mScreenX * 0.026f, Game.mScreenY * 0.166f);
		
		l_desc.mRot0 = -UnityEngine.Mathf.PI/2f;
		l_desc.mRot1 = -UnityEngine.Mathf.PI/2f;
		
		l_desc.mLayer = RenderLayer.Layer2;
		
		l_desc.mMoveBackTime = 0.6f;
		// All four Base blades share mLockTime 5 and mMoveBackTime 0.6.
		l_desc.mLockTime = 5f;
	
		BladeGame.mBladeGame.createBlade(102, BladeType.Base, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 0.57f;
		
		l_desc.mPos0.set( -Game.mScreenX * 0.078f, Game.mScreenY * 0.488f);
		l_desc.mPos1.set(  Game.mScreenX * 0.026f, Game.mScreenY * 0.488f);
		
		l_desc.mRot0 = -UnityEngine.Mathf.PI/2f;
		l_desc.mRot1 = -UnityEngine.Mathf.PI/2f;
		
		l_desc.mLayer = RenderLayer.Layer3;
		
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = 5f;
	
		BladeGame.mBladeGame.createBlade(103, BladeType.Base, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 0.57f;
		
		l_desc.mPos0.set( Game.mScreenX * 1.12f, Game.mScreenY * 0.322f);
		l_desc.mPos1.set( Game.mScreenX * 1.016f, Game.mScreenY * 0.322f);
		
		l_desc.mRot0 = UnityEngine.Mathf.PI/2f;
		l_desc.mRot1 = UnityEngine.Mathf.PI/2f;
		
		l_desc.mLayer = RenderLayer.Layer4;
		
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = 5f;
	
		BladeGame.mBladeGame.createBlade(104, BladeType.Base, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 0.57f;
		
		l_desc.mPos0.set( Game.mScreenX * 1.12f, Game.mScreenY * 0.645f);
		l_desc.mPos1.set( Game.mScreenX * 1.016f, Game.mScreenY * 0.645f);
		
		l_desc.mRot0 = UnityEngine.Mathf.PI/2f;
		l_desc.mRot1 = UnityEngine.Mathf.PI/2f;
		
		l_desc.mLayer = RenderLayer.Layer5;
		
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = 5f;
	
		BladeGame.mBladeGame.createBlade(105, BladeType.Base, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;
		
		// Both of the guillotine's end points lie past the height (1.27 and 2.148 of it), and its
		// mLockTime is 0.
		l_desc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY * 1.27f);
		l_desc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY * 2.148f);
		
		l_desc.mRot0 = UnityEngine.Mathf.PI;
		l_desc.mRot1 = UnityEngine.Mathf.PI;
		
		l_desc.mLayer = RenderLayer.Layer1;
		
		l_desc.mMoveBackTime = 0.8f;
		l_desc.mLockTime = 0f;
		
		l_desc.mFlip = true;
	
		BladeGame.mBladeGame.createBlade(101, BladeType.Guillotine, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;
		
		// For each pin, mPos1 lies further out than mPos0: -1.432 against -0.391 of the width
		// here, and 2.474 against 1.172 for pin 107.
		l_desc.mPos0.set(-Game.mScreenX * 0.391f, Game.mScreenY * 0.879f);
		l_desc.mPos1.set(-Game.mScreenX * 1.432f, Game.mScreenY * 0.879f);
		
		l_desc.mRot0 = -UnityEngine.Mathf.PI/2f;
		l_desc.mRot1 = -UnityEngine.Mathf.PI/2f;
		
		l_desc.mLayer = RenderLayer.Layer6;
		
		l_desc.mMoveBackTime = 0.8f;
		// Pins 106 and 107 are the only blades in this stage that set mLocked, and both give it
		// and mLockTime the same very large value.
		l_desc.mLockTime = 9999999f; l_desc.mLocked = 9999999f;
	
		BladeGame.mBladeGame.createBlade(106, BladeType.Pin, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;
		
		l_desc.mPos0.set(Game.mScreenX * 1.172f, Game.mScreenY * 0.976f);
		l_desc.mPos1.set(Game.mScreenX * 2.474f, Game.mScreenY * 0.976f);
		
		l_desc.mRot0 = UnityEngine.Mathf.PI/2f;
		l_desc.mRot1 = UnityEngine.Mathf.PI/2f;
		
		l_desc.mLayer = RenderLayer.Layer7;
		
		l_desc.mMoveBackTime = 0.8f;
		
		l_desc.mLockTime = 9999999f; l_desc.mLocked = 9999999f;
			
		// Of the two pins, only 107 sets mFlip.
		l_desc.mFlip = true;
	
		BladeGame.mBladeGame.createBlade(107, BladeType.Pin, l_desc);
	}
}
}
