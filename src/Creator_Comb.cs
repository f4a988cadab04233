/// <summary>
/// Builds the Comb stage. It loads a rule table, places two buttons on the centre column and
/// creates five locked, silent, automatic swords plus one flipped guillotine. The swords use ids
/// 102 to 106, the same ids that appear in the rule table. The guillotine's id 101 does not appear
/// there.
/// </summary>
public class Creator_Comb : StageCreator
{
public override string getName() {  return "Comb";  }

public override void createStage()
{
	int[] l_ruleTable = {
	1,  1, 0,   102, 18,        0,
	1,  1, 0,   103, 18,        0,
	1,  1, 0,   104, 18,        0,
	1,  1, 0,   105, 18,        0,
	1,  1, 0,   106, 18,        0,	
	
	102, 13, 0,   102, 19,        0,
	103, 13, 0,   103, 19,        0,
	104, 13, 0,   104, 19,        0,
	105, 13, 0,   105, 19,        0,
	106, 13, 0,   106, 19,        0
};	
	// The count 10 equals the 60 values read as six-value rows, one row per line of the table.
	RouteManager.mRouteManager.loadRuleTableL(10, l_ruleTable);
	
	new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.271f));
	new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.592f));
	
	BladeDesc l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;
		
		// Swords 102 and 103 mirror each other 0.187 of the width either side of the centre
		// column, at negative y. Keep both offsets equal when moving one.
		l_desc.mPos0.set(Game.mScreenX / 2f - Game.mScreenX * 0.187f, -Game.mScreenY * 0.687f);
		l_desc.mPos1.set(Game.mScreenX / 2f - Game.mScreenX * 0.187f, -Game.mScreenY * 0.002f);
		
		l_desc.mRot0 = UnityEngine.Mathf.PI;
		l_desc.mRot1 = UnityEngine.Mathf.PI;
		
		l_desc.mLayer = RenderLayer.Layer2;
		l_desc.mMoveBackTime = 1.0f;
		l_desc.mLockTime = 0;
		// All five swords get the same very large mLocked value. It is far above every time used
		// elsewhere in this stage, where the largest is 1.33.
		l_desc.mLocked = 9999999f;
		
		l_desc.mAuto = true;
		l_desc.mSilent = true;
	
		BladeGame.mBladeGame.createBlade(102, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;
		
		l_desc.mPos0.set(Game.mScreenX / 2f + Game.mScreenX * 0.187f, -Game.mScreenY * 0.687f);
		l_desc.mPos1.set(Game.mScreenX / 2f + Game.mScreenX * 0.187f, -Game.mScreenY * 0.002f);
		
		l_desc.mRot0 = UnityEngine.Mathf.PI;
		l_desc.mRot1 = UnityEngine.Mathf.PI;
		
		l_desc.mLayer = RenderLayer.Layer3;
		l_desc.mMoveBackTime = 1.0f;
		l_desc.mLockTime = 0;
		l_desc.mLocked = 9999999f;
		
		l_desc.mAuto = true;
		l_desc.mSilent = true;
	
		BladeGame.mBladeGame.createBlade(103, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;
		
		// Sword 104 alone sits on the centre column, starting at 1.854 of the height. Its end y of
		// 1.010 is shared with swords 105 and 106.
		l_desc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY * 1.854f);
		l_desc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY * 1.010f);
		
		l_desc.mRot0 = 0f;
		l_desc.mRot1 = 0f;
		
		l_desc.mLayer = RenderLayer.Layer4;
		l_desc.mMoveBackTime = 1.33f;
		l_desc.mLockTime = 0;
		l_desc.mLocked = 9999999f;
		
		l_desc.mAuto = true;
		l_desc.mSilent = true;
	
		BladeGame.mBladeGame.createBlade(104, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;
		
		// For swords 105 and 106 the two end points are equal, so only their rotations differ:
		// 0.07 to -PI/8 here, and the negated pair for 106.
		l_desc.mPos0.set(Game.mScreenX / 2f - Game.mScreenX * 0.406f, Game.mScreenY * 1.010f);
		l_desc.mPos1.set(Game.mScreenX / 2f - Game.mScreenX * 0.406f, Game.mScreenY * 1.010f);
		
		l_desc.mRot0 = 0.07f;
		l_desc.mRot1 = -0.3926991f;
		
		l_desc.mLayer = RenderLayer.Layer5;
		l_desc.mMoveBackTime = 1.33f;
		l_desc.mLockTime = 0;
		l_desc.mLocked = 9999999f;
		
		l_desc.mAuto = true;
		l_desc.mSilent = true;
	
		BladeGame.mBladeGame.createBlade(105, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;
		
		l_desc.mPos0.set(Game.mScreenX / 2f + Game.mScreenX * 0.406f, Game.mScreenY * 1.010f);
		l_desc.mPos1.set(Game.mScreenX / 2f + Game.mScreenX * 0.406f, Game.mScreenY * 1.010f);
		
		l_desc.mRot0 = -0.07f;
		l_desc.mRot1 = 0.3926991f;
		
		l_desc.mLayer = RenderLayer.Layer6;
		l_desc.mMoveBackTime = 1.33f;
		l_desc.mLockTime = 0;
		l_desc.mLocked = 9999999f;
		
		l_desc.mAuto = true;
		l_desc.mSilent = true;
	
		BladeGame.mBladeGame.createBlade(106, BladeType.Sword, l_desc);
	}			
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		// The guillotine differs from the swords in several ways. It has a smaller scale and a
		// nonzero mLockTime of 1. It sets mFlip instead of mAuto and mSilent, and both its end
		// points lie at negative y (-0.391 and -0.869 of the height).
		l_desc.mScale = 0.9f;
		
		l_desc.mPos0.set(Game.mScreenX / 2f, -Game.mScreenY * 0.391f);
		l_desc.mPos1.set(Game.mScreenX / 2f, -Game.mScreenY * 0.869f);
		
		l_desc.mRot0 = 0f;
		l_desc.mRot1 = 0f;
		
		l_desc.mLayer = RenderLayer.Layer1;
		l_desc.mMoveBackTime = 0.9f;
		l_desc.mLockTime = 1.0f;
		
		l_desc.mFlip = true;
	
		BladeGame.mBladeGame.createBlade(101, BladeType.Guillotine, l_desc);
	}
}
}
