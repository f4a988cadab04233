/*
 * Builds the Big Cissors stage. It loads a rule table into the shared RouteManager, places two
 * FinalButtons and registers four blades with BladeGame by id. Each blade comes from a fresh
 * BladeDesc that is filled in and passed to createBlade with an id and a BladeType. Positions are
 * fractions of Game.mScreenX and Game.mScreenY, so the layout scales with the screen.
 */
using UnityEngine;

public class Creator_BigCissors : StageCreator {
	public Creator_BigCissors() {
	}

	public override string getName() {
		return "Big Cissors";
	}

	public override void createStage() {
		int[] spawnRule = new int[] {
			1, 1, 0, 106, 18, 0, 1, 1, 0, 105, 18, 0, 1, 1, 0, 106, 26, 1060, 1, 1, 0, 106, 25,
			724, 1, 1, 0, 105, 26, 1234, 1, 1, 0, 105, 25, -1, 106, 13, 0, 106, 19, 0, 105, 13, 0,
			105, 19, 0
		};

		// The count 8 equals the table's 48 entries divided by six. Every creator here keeps that
		// ratio, so the count has to change whenever entries are added or removed.
		RouteManager.mRouteManager.loadRuleTableL(8, spawnRule);

		// The button centers work out to (0.305·mScreenX, 0.549·mScreenY) and (0.117·mScreenX,
		// 0.805·mScreenY).
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f - Game.mScreenX * 0.195f, Game.mScreenY / 2.0f + Game.mScreenY * 0.049f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX * 0.117f, Game.mScreenY - Game.mScreenY * 0.195f));

		// Guillotines 106 and 105 keep mPos0 equal to mPos1, so they only rotate, each about a
		// screen corner: (0, mScreenY) here and (0, 0) below. Both sweep 1.6650445 rad: from
		// 2.8902655 to 4.55531 here, and from 4.4610615 to 6.126106 below. Only these two set
		// mAuto, mSilent and mLocked 9999999.
		BladeDesc bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(0.0f, Game.mScreenY);
			bd.mPos1.set(0.0f, Game.mScreenY);
			bd.mRot0 = 2.8902655f;
			bd.mRot1 = 4.55531f;
			bd.mLayer = RenderLayer.Layer6;
			bd.mMoveBackTime = 2f;
			bd.mLockTime = 0f;
			bd.mLocked = 9999999f;
			bd.mAuto = true;
			bd.mSilent = true;
			BladeGame.mBladeGame.createBlade(106, BladeType.Guillotine, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(0.0f, 0.0f);
			bd.mPos1.set(0.0f, 0.0f);
			bd.mRot0 = 4.4610615f;
			bd.mRot1 = 6.126106f;
			bd.mLayer = RenderLayer.Layer5;
			bd.mMoveBackTime = 2f;
			bd.mLockTime = 0f;
			bd.mLocked = 9999999f;
			bd.mAuto = true;
			bd.mSilent = true;
			BladeGame.mBladeGame.createBlade(105, BladeType.Guillotine, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			// Sword 103 keeps angle π and slides straight along x = 0.104·mScreenX, from
			// −0.010·mScreenY to −0.537·mScreenY.
			bd.mPos0.set(Game.mScreenX * 0.104f, -Game.mScreenY * 0.010f);
			bd.mPos1.set(Game.mScreenX * 0.104f, -Game.mScreenY * 0.537f);
			bd.mRot0 = Mathf.PI;
			bd.mRot1 = Mathf.PI;
			bd.mLayer = RenderLayer.Layer3;
			bd.mMoveBackTime = 1.1f;
			bd.mLockTime = 4f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, bd);
		}

		// mPos1 lies dist along (sin mRot0, cos mRot0) from mPos0, and dist is in mScreenX units
		// on both axes. With sin 1.8456857 ≈ 0.962 and cos ≈ −0.271, mPos1 lands near
		// (1.796·mScreenX, 0.586·mScreenY − 0.194·mScreenX).
		float dist = Game.mScreenX * 0.716f;
		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(Game.mScreenX * 1.107f, Game.mScreenY * 0.586f);
			bd.mRot0 = 1.8456857f;
			bd.mRot1 = 1.8456857f;
			bd.mPos1.set(bd.mPos0.mX + dist * Mathf.Sin(bd.mRot0), bd.mPos0.mY + dist * Mathf.Cos(bd.mRot0));
			bd.mLayer = RenderLayer.Layer2;
			bd.mMoveBackTime = 1.1f;
			bd.mLockTime = 4f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bd);
		}
	}
}
