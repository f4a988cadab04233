/*
 * Builds the slowMotion stage from two FinalButtons on x = mScreenX / 2 and six swords; no rule
 * table is loaded. The swords form three mirrored pairs: 104/105, 103/102 and 101/106. In each
 * pair the start x positions sum to mScreenX and the angles sum to about −6.2832 (−2π), so their
 * sines are opposite and their cosines equal. All six share scale 0.9 and mLockTime 0.5.
 */
using UnityEngine;

public class Creator_slowMotion : StageCreator {
	public Creator_slowMotion() {
	}

	public override string getName() {
		return "slowMotion";
	}

	public override void createStage() {
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.8f));
		new FinalButton(11, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY / 2.0f));

		// One moveBackTime of 18 feeds every sword, so a single edit retunes all six.
		float moveBackTime = 18f;

		// fd scales the x offset and sd the y offset of each mPos1 from mPos0 along (sin mRot0,
		// cos mRot0), and both are fractions of mScreenX. For sword 104, sin −2.8274333 ≈ −0.309
		// and cos ≈ −0.951, so mPos1 ≈ (0.3·mScreenX − 0.205·mScreenX, −0.15·mScreenY −
		// 0.619·mScreenX).
		float fd = Game.mScreenX * 0.664f;
		float sd = Game.mScreenX * 0.651f;

		BladeDesc bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.9f;
			bd.mRot0 = -2.8274333f;
			bd.mRot1 = -2.8274333f;
			bd.mPos0.set(Game.mScreenX * 0.300f, -Game.mScreenY * 0.150f);
			bd.mPos1.set(bd.mPos0.mX + fd * Mathf.Sin(bd.mRot0), bd.mPos0.mY + sd * Mathf.Cos(bd.mRot0));
			bd.mLayer = RenderLayer.Layer4;
			bd.mMoveBackTime = moveBackTime;
			bd.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Sword, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.9f;
			bd.mRot0 = -3.4557521f;
			bd.mRot1 = -3.4557521f;
			bd.mPos0.set(Game.mScreenX * 0.700f, -Game.mScreenY * 0.150f);
			bd.mPos1.set(bd.mPos0.mX + fd * Mathf.Sin(bd.mRot0), bd.mPos0.mY + sd * Mathf.Cos(bd.mRot0));
			bd.mLayer = RenderLayer.Layer5;
			bd.mMoveBackTime = moveBackTime;
			bd.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(105, BladeType.Sword, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.9f;
			bd.mRot0 = -2.5132742f;
			bd.mRot1 = -2.5132742f;
			// Swords 103 and 102 start exactly on the left and right edges, x = 0 and x =
			// mScreenX, at y = −0.1·mScreenY.
			bd.mPos0.set(0.0f, -Game.mScreenY * 0.100f);
			bd.mPos1.set(bd.mPos0.mX + fd * Mathf.Sin(bd.mRot0), bd.mPos0.mY + sd * Mathf.Cos(bd.mRot0));
			bd.mLayer = RenderLayer.Layer3;
			bd.mMoveBackTime = moveBackTime;
			bd.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.9f;
			bd.mRot0 = -3.7699113f;
			bd.mRot1 = -3.7699113f;
			bd.mPos0.set(Game.mScreenX, -Game.mScreenY * 0.100f);
			bd.mPos1.set(bd.mPos0.mX + fd * Mathf.Sin(bd.mRot0), bd.mPos0.mY + sd * Mathf.Cos(bd.mRot0));
			bd.mLayer = RenderLayer.Layer2;
			bd.mMoveBackTime = moveBackTime;
			bd.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.9f;
			bd.mRot0 = -2.199115f;
			bd.mRot1 = -2.199115f;
			// The outermost pair, 101 and 106, starts 0.2·mScreenX beyond each edge at y =
			// 0.1·mScreenY.
			bd.mPos0.set(-Game.mScreenX * 0.200f, Game.mScreenY * 0.100f);
			bd.mPos1.set(bd.mPos0.mX + fd * Mathf.Sin(bd.mRot0), bd.mPos0.mY + sd * Mathf.Cos(bd.mRot0));
			bd.mLayer = RenderLayer.Layer1;
			bd.mMoveBackTime = moveBackTime;
			bd.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Sword, bd);
		}

		bd = new BladeDesc();
		if (bd != null) {
			bd.mScale = 0.9f;
			bd.mRot0 = -4.0840707f;
			bd.mRot1 = -4.0840707f;
			bd.mPos0.set(Game.mScreenX * 1.200f, Game.mScreenY * 0.100f);
			bd.mPos1.set(bd.mPos0.mX + fd * Mathf.Sin(bd.mRot0), bd.mPos0.mY + sd * Mathf.Cos(bd.mRot0));
			bd.mLayer = RenderLayer.Layer6;
			bd.mMoveBackTime = moveBackTime;
			bd.mLockTime = 0.5f;
			BladeGame.mBladeGame.createBlade(106, BladeType.Sword, bd);
		}
	}
}
