/*
 * Builds the tulip stage. It loads a 78-entry rule table (count 13), adds three FinalButtons on x
 * = mScreenX / 2, a StageTimer and a StageCounter, then four Base blades and one sword. The Base
 * blades pivot in place, since mPos0 equals mPos1. They come as mirrored pairs beyond the left and
 * right edges, and the right-hand blade of each pair is flipped and turns the opposite way.
 */
using UnityEngine;

public class Creator_tulip : StageCreator {
	public Creator_tulip() {
	}

	public override string getName() {
		return "tulip";
	}

	public override void createStage() {
		int[] spawnRule = new int[] {
			1, 1, 0, 101, 26, 700, 1, 1, 0, 101, 25, -380, 1, 1, 0, 102,
			26, 700, 1, 1, 0, 102, 25, -380, 1, 1, 0, 103, 26, 700, 1, 1,
			0, 103, 25, -380, 1, 1, 0, 104, 26, 700, 1, 1, 0, 104, 25,
			-380, 101, 21, 0, 20, 5, 1, 102, 21, 0, 20, 5, 1, 20, 14, 1,
			50, 3, 2, 50, 4, 1, 106, 19, 0, 106, 13, 0, 106, 19, 0
		};

		RouteManager.mRouteManager.loadRuleTableL(13, spawnRule);

		// The button heights work out to 0.178, 0.441 and 0.63 of mScreenY (0.5 − 0.322, 0.5 −
		// 0.059 and 0.5 + 0.13).
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY / 2.0f - Game.mScreenY * 0.322f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY / 2.0f - Game.mScreenY * 0.059f));
		new FinalButton(12, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY / 2.0f + Game.mScreenY * 0.13f));
		new StageTimer(50, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(20, ExecuteLayer.Layer0, RenderLayer.Layer0);

		BladeDesc bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			// Blades 101 and 102 turn from 0 to −0.9424779 and +0.9424779 rad. They pivot about
			// points 0.4·mScreenX outside each edge (x = −0.4 and 1.4 of mScreenX), at
			// 0.8·mScreenY.
			bd.mPos0.set(-Game.mScreenX * 0.4f, Game.mScreenY * 0.800f);
			bd.mPos1.set(-Game.mScreenX * 0.4f, Game.mScreenY * 0.800f);
			bd.mRot0 = 0.0f;
			bd.mRot1 = -0.9424779f;
			bd.mLayer = RenderLayer.Layer1;
			bd.mMoveBackTime = 0.5f;
			bd.mLockTime = 4f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(Game.mScreenX * 1.400f, Game.mScreenY * 0.800f);
			bd.mPos1.set(Game.mScreenX * 1.400f, Game.mScreenY * 0.800f);
			bd.mRot0 = 0.0f;
			bd.mRot1 = 0.9424779f;
			bd.mLayer = RenderLayer.Layer2;
			bd.mMoveBackTime = 0.5f;
			bd.mLockTime = 4f;
			bd.mFlip = true;
			BladeGame.mBladeGame.createBlade(102, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			// The inner pair, 104 and 103, pivots 0.05·mScreenX closer in, at 0.83·mScreenY. It
			// returns more slowly (mMoveBackTime 1.2) and locks for less time (0.5). Here 104
			// takes Layer4 and 103 Layer3, so layers do not follow creation order.
			bd.mPos0.set(-Game.mScreenX * 0.35f, Game.mScreenY * 0.83f);
			bd.mPos1.set(-Game.mScreenX * 0.35f, Game.mScreenY * 0.83f);
			bd.mRot0 = 0f;
			bd.mRot1 = -0.9424779f;
			bd.mLayer = RenderLayer.Layer4;
			bd.mMoveBackTime = 1.2f;
			bd.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			bd.mPos0.set(Game.mScreenX * 1.35f, Game.mScreenY * 0.83f);
			bd.mPos1.set(Game.mScreenX * 1.35f, Game.mScreenY * 0.83f);
			bd.mRot0 = 0f;
			bd.mRot1 = 0.9424779f;
			bd.mLayer = RenderLayer.Layer3;
			bd.mMoveBackTime = 1.2f;
			bd.mLockTime = 0.5f;
			bd.mFlip = true;
			BladeGame.mBladeGame.createBlade(103, BladeType.Base, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 1f;
			// Sword 106 keeps angle −π and slides along x = mScreenX / 2, from −1.074·mScreenY to
			// −0.293·mScreenY.
			bd.mPos0.set(Game.mScreenX / 2.0f, -Game.mScreenY * 1.074f);
			bd.mPos1.set(Game.mScreenX / 2.0f, -Game.mScreenY * 0.293f);
			bd.mRot0 = -Mathf.PI;
			bd.mRot1 = -Mathf.PI;
			bd.mLayer = RenderLayer.Layer6;
			bd.mMoveBackTime = 0.8f;
			bd.mLockTime = 0.3f;
			bd.mFlip = true;
			BladeGame.mBladeGame.createBlade(106, BladeType.Sword, bd);
		}
	}
}
