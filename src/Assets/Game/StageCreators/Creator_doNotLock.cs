/// <summary>
/// Builds the doNotLock stage. It loads a 54-entry rule table with count 9 (54 / 6), then adds a
/// FinalButton, a StageTimer and a StageCounter, and registers five guillotines centred on x =
/// mScreenX / 2. Ids 106 and 104 keep rotation 0 and slide from −0.488·mScreenY to −0.879·mScreenY
/// and −0.781·mScreenY. Ids 105 and 103 keep rotation π, are flipped, and slide from 1.367·mScreenY
/// to 1.953·mScreenY and 1.758·mScreenY. Id 107 is scaled 1.1, set to mAuto and given mLockTime
/// 1E+09. Every blade has mMoveBackTime 0.5.
/// </summary>
public class Creator_doNotLock : StageCreator {
	public Creator_doNotLock() {
	}

	public override string getName() {
		return "doNotLock";
	}

	public override void createStage() {
		int[] spawnRule = new int[] {
			1, 1, 0, 107, 19, 0, 106, 17, 0, 20, 5, 0, 105, 17, 0, 20, 5,
			0, 104, 17, 0, 20, 5, 0, 103, 17, 0, 20, 5, 0, 20, 14, 1, 107, 18, 0, 20,
			14, 1, 50, 3, 1, 50, 4, 0, 20, 3, 0, 50, 4, 0, 107, 19, 0
		};

		RouteManager.mRouteManager.loadRuleTableL(9, spawnRule);

		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.488f));
		new StageTimer(50, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(20, ExecuteLayer.Layer0, RenderLayer.Layer0);

		BladeDesc bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(Game.mScreenX / 2.0f, -Game.mScreenY * 0.488f);
			bd.mPos1.set(Game.mScreenX / 2.0f, -Game.mScreenY * 0.879f);
			bd.mRot0 = 0.0f;
			bd.mRot1 = 0.0f;
			bd.mLayer = RenderLayer.Layer6;
			bd.mMoveBackTime = 0.5f;
			bd.mLockTime = 1f;
			BladeGame.mBladeGame.createBlade(106, BladeType.Guillotine, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(Game.mScreenX / 2.0f, Game.mScreenY * 1.367f);
			bd.mPos1.set(Game.mScreenX / 2.0f, Game.mScreenY * 1.953f);
			bd.mRot0 = UnityEngine.Mathf.PI;
			bd.mRot1 = UnityEngine.Mathf.PI;
			bd.mLayer = RenderLayer.Layer5;
			bd.mMoveBackTime = 0.5f;
			bd.mLockTime = 1f;
			bd.mFlip = true;
			BladeGame.mBladeGame.createBlade(105, BladeType.Guillotine, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(Game.mScreenX / 2.0f, -Game.mScreenY * 0.488f);
			bd.mPos1.set(Game.mScreenX / 2.0f, -Game.mScreenY * 0.781f);
			bd.mRot0 = 0.0f;
			bd.mRot1 = 0.0f;
			bd.mLayer = RenderLayer.Layer4;
			bd.mMoveBackTime = 0.5f;
			bd.mLockTime = 1f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Guillotine, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(Game.mScreenX / 2.0f, Game.mScreenY * 1.367f);
			bd.mPos1.set(Game.mScreenX / 2.0f, Game.mScreenY * 1.758f);
			bd.mRot0 = UnityEngine.Mathf.PI;
			bd.mRot1 = UnityEngine.Mathf.PI;
			bd.mLayer = RenderLayer.Layer3;
			bd.mMoveBackTime = 0.5f;
			bd.mLockTime = 1f;
			bd.mFlip = true;
			BladeGame.mBladeGame.createBlade(103, BladeType.Guillotine, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1.1f;
			bd.mPos0.set(Game.mScreenX / 2.0f, -Game.mScreenY * 0.586f);
			bd.mPos1.set(Game.mScreenX / 2.0f, -Game.mScreenY * 1.367f);
			bd.mRot0 = 0.0f;
			bd.mRot1 = 0.0f;
			bd.mLayer = RenderLayer.Layer7;
			bd.mMoveBackTime = 0.5f;
			bd.mLockTime = 1E+09f;
			bd.mAuto = true;
			BladeGame.mBladeGame.createBlade(107, BladeType.Guillotine, bd);
		}
	}
}
