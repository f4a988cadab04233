/*
 * Builds the linkedTwo stage from a six-entry rule table (count 1), three FinalButtons on x =
 * mScreenX / 2 at 0.488, 0.781 and 0.098 of mScreenY, and four blades. Guillotines 103 and 106
 * face each other along that line with angles 0 and π. Swords 102 and 101 mirror each other about
 * it.
 */
using UnityEngine;

public class Creator_linkedTwo : StageCreator {
	public Creator_linkedTwo() {
	}

	public override string getName() {
		return "linkedTwo";
	}

	public override void createStage() {
		int[] spawnRule = new int[] { 1, 1, 0, 106, 23, 103 };
		RouteManager.mRouteManager.loadRuleTableL(1, spawnRule);

		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.488f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.781f));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.098f));

		BladeDesc bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			// Guillotine 103 slides from −0.391·mScreenY to −1.171·mScreenY, while 106 below comes
			// the other way, from 2.035·mScreenY to 1.25·mScreenY.
			bd.mPos0.set(Game.mScreenX / 2.0f, -Game.mScreenY * 0.391f);
			bd.mPos1.set(Game.mScreenX / 2.0f, -Game.mScreenY * 1.171f);
			bd.mRot0 = 0.0f;
			bd.mRot1 = 0.0f;
			bd.mLayer = RenderLayer.Layer3;
			bd.mMoveBackTime = 0.5f;
			bd.mLockTime = 1f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Guillotine, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(Game.mScreenX / 2.0f, Game.mScreenY * 2.035f);
			bd.mPos1.set(Game.mScreenX / 2.0f, Game.mScreenY * 1.25f);
			bd.mRot0 = Mathf.PI;
			bd.mRot1 = Mathf.PI;
			bd.mLayer = RenderLayer.Layer6;
			bd.mMoveBackTime = 0.5f;
			bd.mLockTime = 1f;
			BladeGame.mBladeGame.createBlade(106, BladeType.Guillotine, bd);
		}

		// Both swords share difDist. mPos1 sits difDist along (sin mRot0, cos mRot0) from mPos0.
		// For −2.8274333, sin ≈ −0.309 and cos ≈ −0.951, so sword 102 ends near (−0.006·mScreenX,
		// −0.0977·mScreenY − 0.619·mScreenX).
		float difDist = Game.mScreenX * 0.651f;
		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mRot0 = -2.8274333f;
			bd.mRot1 = -2.8274333f;
			bd.mPos0.set(Game.mScreenX * 0.195f, -Game.mScreenY * 0.0977f);
			bd.mPos1.set(bd.mPos0.mX + difDist * Mathf.Sin(bd.mRot0), bd.mPos0.mY + difDist * Mathf.Cos(bd.mRot0));
			bd.mLayer = RenderLayer.Layer2;
			bd.mMoveBackTime = 0.9f;
			bd.mLockTime = 18f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mRot0 = -3.4557521f;
			bd.mRot1 = -3.4557521f;
			// The x of 0.807 mirrors 0.195 about mScreenX / 2, and −3.4557521 flips the sine's
			// sign, so this sword ends near x = 1.008·mScreenX. Apart from id and layer, only the
			// lock time differs: 12 here against 18.
			bd.mPos0.set(Game.mScreenX * 0.807f, -Game.mScreenY * 0.0977f);
			bd.mPos1.set(bd.mPos0.mX + difDist * Mathf.Sin(bd.mRot0), bd.mPos0.mY + difDist * Mathf.Cos(bd.mRot0));
			bd.mLayer = RenderLayer.Layer1;
			bd.mMoveBackTime = 0.9f;
			bd.mLockTime = 12f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Sword, bd);
		}
	}
}
