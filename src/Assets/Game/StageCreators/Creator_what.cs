/// <summary>
/// Builds the What stage. It loads a 54-entry rule table with count 9, in which the local
/// timerSeconds (14) is written six times, so changing it alters all six entries together. A
/// FinalButton and a StageTimer follow, then three swords at scale 0.8 with mMoveBackTime 0.7 that
/// only translate. Sword 101 (angle 0) moves from 1.289·mScreenY to 1.562·mScreenY with mLockTime
/// 0. Sword 102 (angle π) moves from −0.303·mScreenY to −0.576·mScreenY. Sword 103 moves along y ≈
/// 0.492·mScreenY from −0.587·mScreenX to −1.107·mScreenX and alone has mLocked 9999999.
/// </summary>
public class Creator_What : StageCreator {
	public Creator_What() {
	}

	public override string getName() {
		return "What";
	}

	public override void createStage() {
		int timerSeconds = 14;
		int[] spawnRule = new int[] {
			1, 1, 0, 102, 24, 101, 1, 1, 0, 50, 3, timerSeconds, 101, 21, 0,
			50, 3, timerSeconds, 101, 17, 0, 50, 3, timerSeconds, 101, 4, 0, 50, 3,
			timerSeconds, 101, 13, 0, 50, 3, timerSeconds, 102, 21, 0,
			50, 3, timerSeconds, 50, 4, 0, 102, 24, 0, 50, 4, 0, 103,
			18, 0
		};

		RouteManager.mRouteManager.loadRuleTableL(9, spawnRule);

		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.488f));
		new StageTimer(50, ExecuteLayer.Layer0, RenderLayer.Layer0);

		BladeDesc bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.8f;
			bd.mPos0.set(Game.mScreenX / 2.0f, Game.mScreenY * 1.289f);
			bd.mPos1.set(Game.mScreenX / 2.0f, Game.mScreenY * 1.562f);
			bd.mRot0 = 0.0f;
			bd.mRot1 = 0.0f;
			bd.mLayer = RenderLayer.Layer1;
			bd.mMoveBackTime = 0.7f;
			bd.mLockTime = 0f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Sword, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.8f;
			bd.mPos0.set(Game.mScreenX / 2.0f, -Game.mScreenY * 0.303f);
			bd.mPos1.set(Game.mScreenX / 2.0f, -Game.mScreenY * 0.576f);
			bd.mRot0 = UnityEngine.Mathf.PI;
			bd.mRot1 = UnityEngine.Mathf.PI;
			bd.mLayer = RenderLayer.Layer2;
			bd.mMoveBackTime = 0.7f;
			bd.mLockTime = 4f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.8f;
			bd.mPos0.set(-Game.mScreenX * 0.587f, Game.mScreenY / 2.0f - Game.mScreenY * 0.008f);
			bd.mPos1.set(-Game.mScreenX * 1.107f, Game.mScreenY / 2.0f - Game.mScreenY * 0.008f);
			bd.mRot0 = -1.5707964f;
			bd.mRot1 = -1.5707964f;
			bd.mLayer = RenderLayer.Layer3;
			bd.mMoveBackTime = 0.7f;
			bd.mLockTime = 4f;
			bd.mLocked = 9999999f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, bd);
		}
	}
}
