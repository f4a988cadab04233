/// <summary>
/// Builds the Clock stage. It loads a rule table, puts eight buttons on a circle around the screen
/// centre, adds three counters and creates five blades. All five blades have both end points on the
/// centre, so they differ only in rotation, scale, layer and timing. The blade ids 101, 102, 103,
/// 106 and 107 and the counter ids 23, 24 and 27 also appear as values in the rule table, so keep
/// the two in step when changing an id.
/// </summary>
public class Creator_Clock : StageCreator
{
public override string getName() {  return "Clock";  }

public override void createStage()
{
	int[] l_ruleTable = new int[]{
	1,  1, 0,   107,  23,     106, 14,        22,
	 0,  24, 5,    0,  24,      14,  1,     102, 19,
	 0,  13, 22,   0,  23,       5,  0,      23, 14,
	 1, 103, 19,   0,  17,      22,  0,      27,  5,
	 0,  27, 14,   1,  101,     19,  0,     102, 13,
	 0, 102, 19,   0,  101,     13,  0,     101, 19,
	 0, 103, 13,   0,  103,     19,  0
};
	// The count 10 equals the table's 60 values read six at a time. Every stage here keeps that
	// ratio, so keep the count and the table length matched when editing.
	RouteManager.mRouteManager.loadRuleTableL(10, l_ruleTable);
	
	// Circle radius as a fraction of the screen width. On a 1000-wide screen it is 365.
	float l_width = Game.mScreenX * 0.365f;
	
	// Buttons 10 to 17 are placed every PI/4 (45 degrees), with sine feeding x and cosine feeding
	// y. With a radius of 365, button 10 (l_i = 0) sits 365 from the centre along y, and button 12
	// (l_i = 2) sits 365 along x.
	for(int l_i = 0; l_i < 8; l_i++){
		new FinalButton((ushort)(10 + l_i), ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2.0f + l_width * UnityEngine.Mathf.Sin(l_i * UnityEngine.Mathf.PI / 4.0f), 
			          Game.mScreenY / 2.0f + l_width * UnityEngine.Mathf.Cos(l_i * UnityEngine.Mathf.PI / 4.0f)));
	}
	
	new StageCounter(24, ExecuteLayer.Layer0, RenderLayer.Layer0);
	new StageCounter(27, ExecuteLayer.Layer0, RenderLayer.Layer0);
	new StageCounter(23, ExecuteLayer.Layer0, RenderLayer.Layer0);
		
	BladeDesc l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 0.4f;
		
		// mPos0 and mPos1 are the same point, so only the rotation pair and timing set this blade
		// apart from the others.
		l_desc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		l_desc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		
		l_desc.mRot0 = UnityEngine.Mathf.PI * 0.25f;
		l_desc.mRot1 = UnityEngine.Mathf.PI;
		
		l_desc.mLayer = RenderLayer.Layer1;
		l_desc.mMoveBackTime = 0.9f;
		l_desc.mLockTime = 0;
		
		l_desc.mAuto = true;
		
		BladeGame.mBladeGame.createBlade(101, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 0.4f;
		
		l_desc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		l_desc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		
		// -1.3707963 is -(PI/2 - 0.2). The third sword's -2.4561944 is -(3*PI/4 + 0.1).
		l_desc.mRot0 = -1.3707963f;
		l_desc.mRot1 = -0.1f;
		
		l_desc.mLayer = RenderLayer.Layer2;
		l_desc.mMoveBackTime = 0.9f;
		l_desc.mLockTime = 0;
		
		l_desc.mAuto = true;
		
		BladeGame.mBladeGame.createBlade(102, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 0.4f;
		
		l_desc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		l_desc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		
		l_desc.mRot0 = -2.456194372992379f;
		l_desc.mRot1 = -0.7853982f;
		
		l_desc.mLayer = RenderLayer.Layer3;
		l_desc.mMoveBackTime = 0.8f;
		l_desc.mLockTime = 0;
		
		l_desc.mAuto = true;
		
		BladeGame.mBladeGame.createBlade(103, BladeType.Sword, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		// Blades 106 and 107 never set mAuto. Because each blade gets a fresh BladeDesc, the true
		// set on the swords above does not carry over to them.
		l_desc.mScale = 0.5f;
		
		l_desc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		l_desc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		
		l_desc.mRot0 = -0.25f;
		l_desc.mRot1 = -UnityEngine.Mathf.PI;
		
		l_desc.mLayer = RenderLayer.Layer6;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = 0;
		
		BladeGame.mBladeGame.createBlade(106, BladeType.Base, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 0.5f;
		
		l_desc.mPos0.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		l_desc.mPos1.set(Game.mScreenX / 2f, Game.mScreenY / 2f);
		
		l_desc.mRot0 = 2.106194372992379f;
		l_desc.mRot1 = 0.5f;
		
		l_desc.mLayer = RenderLayer.Layer7;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = 0;
		
		BladeGame.mBladeGame.createBlade(107, BladeType.Base, l_desc);
	}
}
}
