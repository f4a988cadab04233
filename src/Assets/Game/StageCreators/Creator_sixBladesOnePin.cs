/// <summary>
/// Builds the Six Blades One Pin stage. It loads an 18-entry rule table (count 3), places one
/// FinalButton near the center and registers seven blades. Base blades 101 to 106 keep mRot0 equal
/// to mRot1, so each only slides outward from mPos0 to mPos1. The four at scale 0.65 start near the
/// screen corners. The two at scale 0.5 sit beyond the left and right edges at 0.488·mScreenY.
/// mFlip is set on 102, 104 and 105. Pin 107 is silent, with mLockTime 0.1. Layers follow ids, 1
/// through 7.
/// </summary>
public class Creator_SixBladesOnePin : StageCreator {
	public Creator_SixBladesOnePin() {
	}

	public override string getName() {
		return "Six Blades One Pin";
	}

	public override void createStage() {
		int[] spawnRule = new int[] {
			1, 1, 0, 107, 19, 0,
			107, 17, 0, 107, 18, 0, 107, 13, 0, 107, 19, 0
		};

		RouteManager.mRouteManager.loadRuleTableL(3, spawnRule);

		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.488f));

		BladeDesc bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.65f;
			bd.mPos0.set(Game.mScreenX * 0.937f, -Game.mScreenY * 0.010f);
			bd.mPos1.set(Game.mScreenX * 1.133f, -Game.mScreenY * 0.156f);
			bd.mRot0 = 2.5132742f;
			bd.mRot1 = 2.5132742f;
			bd.mLayer = RenderLayer.Layer1;
			bd.mMoveBackTime = 0.6f;
			bd.mLockTime = 2.8f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.65f;
			bd.mPos0.set(Game.mScreenX * 0.056f, -Game.mScreenY * 0.010f);
			bd.mPos1.set(-Game.mScreenX * 0.137f, -Game.mScreenY * 0.156f);
			bd.mRot0 = 3.7699113f;
			bd.mRot1 = 3.7699113f;
			bd.mLayer = RenderLayer.Layer2;
			bd.mMoveBackTime = 0.6f;
			bd.mLockTime = 2.8f;
			bd.mFlip = true;
			BladeGame.mBladeGame.createBlade(102, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.65f;
			bd.mPos0.set(Game.mScreenX * 0.056f, Game.mScreenY * 0.986f);
			bd.mPos1.set(-Game.mScreenX * 0.137f, Game.mScreenY * 1.133f);
			bd.mRot0 = 5.654867f;
			bd.mRot1 = 5.654867f;
			bd.mLayer = RenderLayer.Layer3;
			bd.mMoveBackTime = 0.6f;
			bd.mLockTime = 2.8f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.65f;
			bd.mPos0.set(Game.mScreenX * 0.937f, Game.mScreenY * 0.986f);
			bd.mPos1.set(Game.mScreenX * 1.133f, Game.mScreenY * 1.133f);
			bd.mRot0 = 6.911504f;
			bd.mRot1 = 6.911504f;
			bd.mLayer = RenderLayer.Layer4;
			bd.mMoveBackTime = 0.6f;
			bd.mLockTime = 2.8f;
			bd.mFlip = true;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.5f;
			bd.mPos0.set(Game.mScreenX * 1.081f, Game.mScreenY * 0.488f);
			bd.mPos1.set(Game.mScreenX * 1.302f, Game.mScreenY * 0.488f);
			bd.mRot0 = 1.5707964f;
			bd.mRot1 = 1.5707964f;
			bd.mLayer = RenderLayer.Layer5;
			bd.mMoveBackTime = 0.8f;
			bd.mLockTime = 1.8f;
			bd.mFlip = true;
			BladeGame.mBladeGame.createBlade(105, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.5f;
			bd.mPos0.set(-Game.mScreenX * 0.078f, Game.mScreenY * 0.488f);
			bd.mPos1.set(-Game.mScreenX * 0.299f, Game.mScreenY * 0.488f);
			bd.mRot0 = -1.5707964f;
			bd.mRot1 = -1.5707964f;
			bd.mLayer = RenderLayer.Layer6;
			bd.mMoveBackTime = 0.8f;
			bd.mLockTime = 1.8f;
			BladeGame.mBladeGame.createBlade(106, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.7f;
			bd.mPos0.set(Game.mScreenX / 2.0f, Game.mScreenY * 0.977f);
			bd.mPos1.set(Game.mScreenX / 2.0f, Game.mScreenY * 1.318f);
			bd.mRot0 = 0.0f;
			bd.mRot1 = 0.0f;
			bd.mLayer = RenderLayer.Layer7;
			bd.mMoveBackTime = 0.9f;
			bd.mLockTime = 0.1f;
			bd.mSilent = true;
			BladeGame.mBladeGame.createBlade(107, BladeType.Pin, bd);
		}
	}
}
