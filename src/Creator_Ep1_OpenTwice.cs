/*
 * Builds a stage without a rule table: unlike the other creators here, it makes no loadRuleTableL
 * call. It only creates FinalButton 10 at 0.6 of screen width and five blades. Guillotines 107 and
 * 106 sit on the centre column past opposite vertical edges, and both move further out. Two Base
 * blades at 1.25 of screen width only turn, and a Pin past the left edge moves further left.
 */
using UnityEngine;

public class Creator_Ep1_OpenTwice : StageCreator
{
	public Creator_Ep1_OpenTwice()
	{
	}

	public override string getName()
	{
		return "Ep1_OpenTwice";
	}

	public override void createStage()
	{
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX * 0.6f, (Game.mScreenY * 0.488f)));
		BladeDesc tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set(Game.mScreenX / 2f, (-Game.mScreenY * 0.293f));
			tDesc.mPos1.set(Game.mScreenX / 2f, (-Game.mScreenY * 1.025f));
			tDesc.mRot0 = 0f;
			tDesc.mRot1 = 0f;
			tDesc.mLayer = RenderLayer.Layer7;
			tDesc.mMoveBackTime = 0.5f;
			tDesc.mLockTime = 0.1f;
			BladeGame.mBladeGame.createBlade(107, BladeType.Guillotine, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX / 2f), (Game.mScreenY * 1.172f));
			tDesc.mPos1.set((Game.mScreenX / 2f), (Game.mScreenY * 2.051f));
			tDesc.mRot0 = Mathf.PI;
			tDesc.mRot1 = Mathf.PI;
			tDesc.mLayer = RenderLayer.Layer6;
			tDesc.mMoveBackTime = 0.5f;
			tDesc.mLockTime = 0.1f;
			tDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(106, BladeType.Guillotine, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX * 1.25f), (Game.mScreenY * 0.55f));
			tDesc.mPos1.set((Game.mScreenX * 1.25f), (Game.mScreenY * 0.55f));
			// 104 turns from 5π/12 to 7π/10 and 102 from 7π/12 to 3π/10; each pair of matching
			// angles sums to π, mirroring the two across π/2, and 102 is also flipped.
			tDesc.mRot0 = (Mathf.PI / 12) * 5;
			tDesc.mRot1 = (Mathf.PI / 10) * 7;
			tDesc.mLayer = RenderLayer.Layer4;
			tDesc.mMoveBackTime = 0.5f;
			tDesc.mLockTime = 0.1f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((Game.mScreenX * 1.25f), (Game.mScreenY * 0.45f));
			tDesc.mPos1.set((Game.mScreenX * 1.25f), (Game.mScreenY * 0.45f));
			tDesc.mRot0 = (Mathf.PI / 12) * 7;
			tDesc.mRot1 = (Mathf.PI / 10) * 3;
			tDesc.mLayer = RenderLayer.Layer2;
			tDesc.mMoveBackTime = 0.5f;
			tDesc.mLockTime = 0.1f;
			tDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(102, BladeType.Base, tDesc);
		}
		tDesc = new BladeDesc();
		if (tDesc != null)
		{
			tDesc.mScale = 1f;
			tDesc.mPos0.set((-Game.mScreenX * 0.495f), (Game.mScreenY * 0.5f));
			// x moves from -0.495 to -1.237 of screen width, and this blade has the longest
			// mMoveBackTime and mLockTime of the five.
			tDesc.mPos1.set((-Game.mScreenX * 1.237f), (Game.mScreenY * 0.5f));
			tDesc.mRot0 = -(Mathf.PI / 2);
			tDesc.mRot1 = -(Mathf.PI / 2);
			tDesc.mLayer = RenderLayer.Layer3;
			tDesc.mMoveBackTime = 0.9f;
			tDesc.mLockTime = 1.7f;
			tDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(103, BladeType.Pin, tDesc);
		}
	}
}
