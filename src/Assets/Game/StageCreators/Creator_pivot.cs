/*
 * Builds the pivot stage. It loads a 246-entry rule table with count 41 (246 / 6), adds a centred
 * FinalButton, StageCounters 20 and 21 and StageTimer 50, then creates nine swords in a loop. All
 * nine share one pivot at the screen center and differ only in angle, layer and id.
 */
using UnityEngine;

public class Creator_pivot : StageCreator {
	public Creator_pivot() {
	}

	public override string getName() {
		return "pivot";
	}

	public override void createStage() {
		int[] spawnRule = new int[] {
			1, 1, 0, 101, 26, -40, 1, 1, 0, 102, 26, -40, 1, 1, 0, 103, 26, -40, 1, 1, 0, 104, 26,
			-40, 1, 1, 0, 105, 26, -40, 1, 1, 0, 106, 26, -40, 1, 1, 0, 107, 26, -40, 1, 1, 0, 108,
			26, -40, 1, 1, 0, 109, 26, -40, 101, 4, 0, 20, 6, 0, 101, 17, 0, 20, 5, 0, 102, 4, 0,
			20, 6, 0, 102, 17, 0, 20, 5, 0, 103, 4, 0, 20, 6, 0, 103, 17, 0, 20, 5, 0, 104, 4, 0,
			20, 6, 0, 104, 17, 0, 20, 5, 0, 105, 4, 0, 20, 6, 0, 105, 17, 0, 20, 5, 0, 106, 4, 0,
			20, 6, 0, 106, 17, 0, 20, 5, 0, 107, 4, 0, 20, 6, 0, 107, 17, 0, 20, 5, 0, 108, 4, 0,
			20, 6, 0, 108, 17, 0, 20, 5, 0, 109, 4, 0, 20, 6, 0, 109, 17, 0, 20, 5, 0, 20, 14, 9,
			50, 3, 1, 20, 14, 9, 20, 3, 99, 50, 4, 0, 101, 5, -1, 50, 4, 0, 102, 5, -1, 50, 4, 0,
			103, 5, -1, 50, 4, 0, 104, 5, -1, 50, 4, 0, 105, 5, -1, 50, 4, 0, 106, 5, -1, 50, 4, 0,
			107, 5, -1, 50, 4, 0, 108, 5, -1, 50, 4, 0, 109, 5, -1, 50, 4, 0, 50, 25, 2, 50, 4, 0,
			21, 5, 0, 21, 14, 77, 50, 3, 999999
		};

		RouteManager.mRouteManager.loadRuleTableL(41, spawnRule);

		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY / 2.0f));
		new StageCounter(20, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageCounter(21, ExecuteLayer.Layer0, RenderLayer.Layer0);
		new StageTimer(50, ExecuteLayer.Layer0, RenderLayer.Layer0);

		{
			int i = 0;
			for (; i < 9; i++) {
				BladeDesc bd = new BladeDesc();
				if (bd != null) {
					bd.mScale = 1f;
					bd.mPos0.set(Game.mScreenX / 2.0f, Game.mScreenY / 2.0f);
					bd.mPos1.set(Game.mScreenX / 2.0f, Game.mScreenY / 2.0f);
					// 6.2831855 is 2π, so start angles step by about 0.698 rad, and each blade
					// turns 0.82 rad, past its neighbour's start. For example, i = 4 gives mRot0 ≈
					// 2.793, mRot1 ≈ 3.613, layer value 5 and id 105.
					bd.mRot0 = i * 6.2831855f / 9.0f;
					bd.mRot1 = bd.mRot0 + 0.82f;
					// The cast gives RenderLayer underlying values 1 through 9. A C# enum cast
					// accepts any int without error, even one outside the defined members.
					bd.mLayer = (RenderLayer)(1 + i);
					bd.mLockTime = 18f;
					bd.mMoveBackTime = 1f;
					BladeGame.mBladeGame.createBlade(101 + i, BladeType.Sword, bd);
				}
			}
		}
	}
}
