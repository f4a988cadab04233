/// <summary>
/// Builds the Five To One stage. It loads an eleven-row rule table, adds one button and counter 20,
/// and creates an automatic sword 101. A loop then adds five flipped swords, ids 102 to 106. The
/// counter and all six sword ids appear in the rule table.
/// </summary>
public class Creator_FiveToOne : StageCreator
{
public override string getName() {  return "Five To One";  }

public override void createStage()
{
	int[] l_ruleTable = {
	102, 17, 0,    20, 15,        1,
	102,  4, 0,    20, 15,       -1,
	103, 17, 0,    20, 15,       10,
	103,  4, 0,    20, 15,      -10,
	104, 17, 0,    20, 15,        1,
	104,  4, 0,    20, 15,       -1,
	105, 17, 0,    20, 15,        1,
	105,  4, 0,    20, 15,       -1,
	106, 17, 0,    20, 15,       10,
	106,  4, 0,    20, 15,      -10,
	20, 14, 3,   101, 19,        0
};
	RouteManager.mRouteManager.loadRuleTableL(11, l_ruleTable);
	new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY / 2.0f - Game.mScreenY * 0.098f));
	new StageCounter(20, ExecuteLayer.Layer0, RenderLayer.Layer0);
		
	BladeDesc l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;
		
		l_desc.mPos0.set(Game.mScreenX / 2f, -Game.mScreenY * 0.449f);
		l_desc.mPos1.set(Game.mScreenX / 2f, -Game.mScreenY * 0.771f);
		
		l_desc.mRot0 = UnityEngine.Mathf.PI;
		l_desc.mRot1 = UnityEngine.Mathf.PI;
		
		l_desc.mLayer = RenderLayer.Layer1;
		l_desc.mMoveBackTime = 2f;
		l_desc.mLockTime = 2f;
	
		l_desc.mAuto = true;
		
		BladeGame.mBladeGame.createBlade(101, BladeType.Sword, l_desc);
	}
	
	float l_width = Game.mScreenX * 0.195f;
	
	for(int l_i = 0; l_i < 5; l_i++){
		l_desc = new BladeDesc();
		if(l_desc != null){
			l_desc.mScale = 1f;
			
			// x is the centre minus l_width * (l_i - 2). So l_i = 0 lands 0.39 of the width on the
			// plus side of the centre, l_i = 2 on the centre, and l_i = 4 the same distance on the
			// minus side.
			l_desc.mPos0.set(Game.mScreenX / 2f - l_width * (l_i - 2), Game.mScreenY * 1.611f);
			l_desc.mPos1.set(Game.mScreenX / 2f - l_width * (l_i - 2), Game.mScreenY * 1.728f);
			
			// Loop indexes 1 and 4 (ids 103 and 106) get their start y shifted by 0.033 of the
			// screen width. They keep the rotation a new BladeDesc starts with.
			if(l_i == 1 || l_i == 4){
				l_desc.mPos0.mY += Game.mScreenX * 0.033f;
			}else{
				l_desc.mRot0 = 0;
				l_desc.mRot1 = 0;
			}
			
			// This adds l_i to the enum value Layer2, so each sword's layer rises with its id.
			l_desc.mLayer = RenderLayer.Layer2 + l_i;
			
			l_desc.mLockTime = 3;
			l_desc.mMoveBackTime = 0.8f;
			
			l_desc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade(102 + l_i, BladeType.Sword, l_desc);
		}
	}
	
}
}
