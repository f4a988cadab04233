using UnityEngine;
public class Creator_Harmonika : StageCreator
{
	public Creator_Harmonika()
	{
	}

	public override string getName()
	{
		return "Harmonika";
	}

	public override void createStage()
	{
		new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF((float)Game.mScreenX * 0.56f, (float)Game.mScreenY / 2f));
		float num = (float)Game.mScreenX * 0.26f;
		float num2 = (float)Game.mScreenY * 0.049f;
		float num3 = (float)Game.mScreenX * 0.911f;
		for (int i = 0; i < 4; i++)
		{
			BladeDesc bladeDesc = new BladeDesc();
			if (bladeDesc != null)
			{
				bladeDesc.mScale = 1f;
				bladeDesc.mPos0.@set(-(float)Game.mScreenX * 0.391f - (float)i * num, (float)Game.mScreenY / 2f + (float)Game.mScreenY * 0.098f - (float)i * num2);
				bladeDesc.mRot0 = 3.14159274f - (float)(35 + i * 2) * 3.14159274f / 80f;
				bladeDesc.mRot1 = 3.14159274f - (float)(35 + i * 2) * 3.14159274f / 80f;
				bladeDesc.mPos1.@set(bladeDesc.mPos0.mX - num3 * Mathf.Sin(bladeDesc.mRot0), bladeDesc.mPos0.mY - num3 * Mathf.Cos(bladeDesc.mRot0));
				bladeDesc.mLayer = (RenderLayer)(1 + i);
				bladeDesc.mMoveBackTime = 0.8f;
				bladeDesc.mLockTime = 0f;
				BladeGame.mBladeGame.createBlade(101 + i, BladeType.Guillotine, bladeDesc);
			}
		}
	}
}
