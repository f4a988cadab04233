/// <summary>
/// Builds the Diagonal stage. It loads a seven-row rule table, places seven buttons and lays out
/// eight swords of equal scale and timing along two directions. Swords 102 to 105 use the angle
/// PI/4, and swords 106 to 109 use 3*PI/4. Each sword has equal start and end rotation, and its
/// mPos1 is derived from its mPos0 and that angle rather than written out. Blade ids 102 to 109 and
/// render layers 2 to 9 rise together. Ids 102 to 109 also appear in the rule table.
/// </summary>
public class Creator_Diagonal : StageCreator
{
public override string getName() {  return "Diagonal";  }

public override void createStage()
{
	int[] l_ruleTable = new int[]{
	1,  1, 0,   103,  23,     102, 
	1,  1, 0,   104,  23,     102, 
	1,  1, 0,   105,  23,     102, 
	1,  1, 0,   106,  23,     102, 
	1,  1, 0,   107,  23,     102, 
	1,  1, 0,   108,  23,     102, 
	1,  1, 0,   109,  23,     102
};
	// The count 7 matches the table's 42 values read six at a time.
	RouteManager.mRouteManager.loadRuleTableL(7, l_ruleTable);
	new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY / 2.0f + Game.mScreenY * 0.049f));
	new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY - Game.mScreenY * 0.215f));
	
	// Buttons 13/14 and 15/16 are mirrored pairs at 0.2 and 0.8 of the width, sharing the heights
	// 0.323 and 0.664. Button 11 above sits at 0.785 of the height (1 - 0.215).
	new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.195f));
	new FinalButton(13, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX * 0.2f, Game.mScreenY * 0.323f));
	new FinalButton(14, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX * 0.2f, Game.mScreenY * 0.664f));
	new FinalButton(15, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX * 0.8f, Game.mScreenY * 0.323f));
	new FinalButton(16, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX * 0.8f, Game.mScreenY * 0.664f));
		
	// Distance between each sword's two end points, 0.846 of the screen width. Every sword uses
	// it, so one edit changes them all. On a 1000-wide screen it is 846.
	float l_swordLong = Game.mScreenX * 0.846f;
		
	BladeDesc l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1.1f;
		
		// Every start point lies outside the 0..mScreenX by 0..mScreenY rectangle, either past an
		// edge in x, in y, or both.
		l_desc.mPos0.set(Game.mScreenX * 1.042f, Game.mScreenY * 1.045f);

		l_desc.mRot0 = 0.7853982f;
		l_desc.mRot1 = 0.7853982f;

		// This line reads mRot0, so it must come after the rotation is set. At PI/4 both cosine
		// and sine are about 0.7071. With l_swordLong = 846, mPos1 is therefore about 598 further
		// in x and 598 less in y than mPos0.
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordLong * UnityEngine.Mathf.Cos(l_desc.mRot0), l_desc.mPos0.mY - l_swordLong * UnityEngine.Mathf.Sin(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer2;
		l_desc.mMoveBackTime = 1.1f;
		// Every sword here shares mMoveBackTime 1.1 and mLockTime 0.5.
		l_desc.mLockTime = 0.5f;
	
		BladeGame.mBladeGame.createBlade(102, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1.1f;
		
		l_desc.mPos0.set(Game.mScreenX * 0.781f, Game.mScreenY * 1.309f);

		l_desc.mRot0 = 0.7853982f;
		l_desc.mRot1 = 0.7853982f;

		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordLong * UnityEngine.Mathf.Cos(l_desc.mRot0), l_desc.mPos0.mY - l_swordLong * UnityEngine.Mathf.Sin(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer3;
		l_desc.mMoveBackTime = 1.1f;
		l_desc.mLockTime = 0.5f;
	
		BladeGame.mBladeGame.createBlade(103, BladeType.Sword, l_desc);
	}

	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1.1f;
		
		l_desc.mPos0.set(Game.mScreenX * 1.120f, Game.mScreenY * 0.684f);

		l_desc.mRot0 = 0.7853982f;
		l_desc.mRot1 = 0.7853982f;

		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordLong * UnityEngine.Mathf.Cos(l_desc.mRot0), l_desc.mPos0.mY - l_swordLong * UnityEngine.Mathf.Sin(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer4;
		l_desc.mMoveBackTime = 1.1f;
		l_desc.mLockTime = 0.5f;
	
		BladeGame.mBladeGame.createBlade(104, BladeType.Sword, l_desc);
	}
		
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1.1f;
		
		l_desc.mPos0.set(Game.mScreenX * 0.391f, Game.mScreenY * 1.494f);

		l_desc.mRot0 = 0.7853982f;
		l_desc.mRot1 = 0.7853982f;

		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordLong * UnityEngine.Mathf.Cos(l_desc.mRot0), l_desc.mPos0.mY - l_swordLong * UnityEngine.Mathf.Sin(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer5;
		l_desc.mMoveBackTime = 1.1f;
		l_desc.mLockTime = 0.5f;
	
		BladeGame.mBladeGame.createBlade(105, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1.1f;
		
		l_desc.mPos0.set(Game.mScreenX * 1.172f, Game.mScreenY * 0.068f);

		// From here the angle is 3*PI/4, where cosine is about -0.7071 and sine about 0.7071. The
		// x offset therefore changes sign: on a 1000-wide screen it is about -598 in x and still
		// -598 in y.
		l_desc.mRot0 = 2.3561945f;
		l_desc.mRot1 = 2.3561945f;

		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordLong * UnityEngine.Mathf.Cos(l_desc.mRot0), l_desc.mPos0.mY - l_swordLong * UnityEngine.Mathf.Sin(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer6;
		l_desc.mMoveBackTime = 1.1f;
		l_desc.mLockTime = 0.5f;
	
		BladeGame.mBladeGame.createBlade(106, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1.1f;
		
		l_desc.mPos0.set(Game.mScreenX * 0.807f, -Game.mScreenY * 0.098f);

		l_desc.mRot0 = 2.3561945f;
		l_desc.mRot1 = 2.3561945f;

		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordLong * UnityEngine.Mathf.Cos(l_desc.mRot0), l_desc.mPos0.mY - l_swordLong * UnityEngine.Mathf.Sin(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer7;
		l_desc.mMoveBackTime = 1.1f;
		l_desc.mLockTime = 0.5f;
	
		BladeGame.mBladeGame.createBlade(107, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1.1f;
		
		l_desc.mPos0.set(Game.mScreenX * 1.497f, Game.mScreenY * 0.293f);

		l_desc.mRot0 = 2.3561945f;
		l_desc.mRot1 = 2.3561945f;

		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordLong * UnityEngine.Mathf.Cos(l_desc.mRot0), l_desc.mPos0.mY - l_swordLong * UnityEngine.Mathf.Sin(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer8;
		l_desc.mMoveBackTime = 1.1f;
		l_desc.mLockTime = 0.5f;
	
		BladeGame.mBladeGame.createBlade(108, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1.1f;
		
		l_desc.mPos0.set(Game.mScreenX * 1.888f, Game.mScreenY * 0.488f);

		l_desc.mRot0 = 2.3561945f;
		l_desc.mRot1 = 2.3561945f;

		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordLong * UnityEngine.Mathf.Cos(l_desc.mRot0), l_desc.mPos0.mY - l_swordLong * UnityEngine.Mathf.Sin(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer9;
		l_desc.mMoveBackTime = 1.1f;
		l_desc.mLockTime = 0.5f;
	
		BladeGame.mBladeGame.createBlade(109, BladeType.Sword, l_desc);
	}
}
}
