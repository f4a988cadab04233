/// <summary>
/// Builds the Marocco stage. It places one button and creates nine pins, ids 101 to 109 on render
/// layers 1 to 9, and loads no rule table or counter. Each pin starts outside the 0..mScreenX by
/// 0..mScreenY rectangle. Its mPos1 is derived from mPos0, its angle and one of five lengths. All
/// nine pins share l_sec as lock time and 0.6 as move-back time.
/// </summary>
public class Creator_Marocco : StageCreator
{
public override string getName() {  return "Marocco";  }

public override void createStage()
{	
	new FinalButton(10, ExecuteLayer.Layer0, RenderLayer.Layer0, new VectF(Game.mScreenX / 2.0f, Game.mScreenY * 0.488f));
	
	// Lock time for all nine pins, so one edit changes them all.
	float l_sec = 29f;
	
	// All five lengths scale with the screen width. l_swordH serves pin 101, and l_swordW serves
	// pins 102 and 103. l_swordHight serves pin 104, l_swordW2 serves pins 105, 106 and 109, and
	// l_swordRadius serves pins 107 and 108.
	float l_swordH = Game.mScreenX * 0.456f;
	float l_swordW = Game.mScreenX * 0.365f;
	float l_swordHight = Game.mScreenX * 0.469f;
	float l_swordW2 = Game.mScreenX * 0.391f;
	float l_swordRadius = Game.mScreenX * 0.506f;
	
	BladeDesc l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;

		// The angles in this stage are multiples of PI/40; 2.8274333 is 0.9*PI. Every pin's start
		// and end rotation are equal.
		l_desc.mRot0 = 2.8274333f;
		l_desc.mRot1 = 2.8274333f;
		
		l_desc.mPos0.set(Game.mScreenX * 0.781f, -Game.mScreenY * 0.195f);
		// The offset uses sine for x and cosine for y, both added, so mRot0 must already be set.
		// At 0.9*PI sine is about 0.309 and cosine about -0.951. With l_swordH = 456 (a 1000-wide
		// screen), mPos1 is about 141 further in x and 434 less in y.
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordH * UnityEngine.Mathf.Sin(l_desc.mRot0), l_desc.mPos0.mY + l_swordH * UnityEngine.Mathf.Cos(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer1;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = l_sec;
		
		BladeGame.mBladeGame.createBlade(101, BladeType.Pin, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;

		l_desc.mRot0 = -0.70685834f;
		l_desc.mRot1 = -0.70685834f;
		
		l_desc.mPos0.set(-Game.mScreenX * 0.195f, Game.mScreenY * 1.123f);
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordW * UnityEngine.Mathf.Sin(l_desc.mRot0), l_desc.mPos0.mY + l_swordW * UnityEngine.Mathf.Cos(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer2;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = l_sec;
		
		BladeGame.mBladeGame.createBlade(102, BladeType.Pin, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;

		l_desc.mRot0 = 1.0210177f;
		l_desc.mRot1 = 1.0210177f;
		
		l_desc.mPos0.set(Game.mScreenX * 1.367f, Game.mScreenY * 0.928f);
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordW * UnityEngine.Mathf.Sin(l_desc.mRot0), l_desc.mPos0.mY + l_swordW * UnityEngine.Mathf.Cos(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer3;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = l_sec;
		
		BladeGame.mBladeGame.createBlade(103, BladeType.Pin, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;

		l_desc.mRot0 = 1.9634955f;
		l_desc.mRot1 = 1.9634955f;
		
		l_desc.mPos0.set(Game.mScreenX * 1.328f, Game.mScreenY * 0.166f);
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordHight * UnityEngine.Mathf.Sin(l_desc.mRot0), l_desc.mPos0.mY + l_swordHight * UnityEngine.Mathf.Cos(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer4;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = l_sec;
		
		BladeGame.mBladeGame.createBlade(104, BladeType.Pin, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;

		l_desc.mRot0 = -2.3561945f;
		l_desc.mRot1 = -2.3561945f;
		
		// Pin 105 is the one pin whose start point has both x and y negative.
		l_desc.mPos0.set(-Game.mScreenX * 0.195f, -Game.mScreenY * 0.107f);
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordW2 * UnityEngine.Mathf.Sin(l_desc.mRot0), l_desc.mPos0.mY + l_swordW2 * UnityEngine.Mathf.Cos(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer5;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = l_sec;
		
		BladeGame.mBladeGame.createBlade(105, BladeType.Pin, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;

		l_desc.mRot0 = 1.4922565f;
		l_desc.mRot1 = 1.4922565f;
		
		l_desc.mPos0.set(Game.mScreenX * 1.523f, Game.mScreenY * 0.566f);
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordW2 * UnityEngine.Mathf.Sin(l_desc.mRot0), l_desc.mPos0.mY + l_swordW2 * UnityEngine.Mathf.Cos(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer6;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = l_sec;
		
		BladeGame.mBladeGame.createBlade(106, BladeType.Pin, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;

		l_desc.mRot0 = 0.07853982f;
		l_desc.mRot1 = 0.07853982f;
		
		l_desc.mPos0.set(Game.mScreenX * 0.586f, Game.mScreenY * 1.172f);
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordRadius * UnityEngine.Mathf.Sin(l_desc.mRot0), l_desc.mPos0.mY + l_swordRadius * UnityEngine.Mathf.Cos(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer7;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = l_sec;
		
		BladeGame.mBladeGame.createBlade(107, BladeType.Pin, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;

		l_desc.mRot0 = -1.6493362f;
		l_desc.mRot1 = -1.6493362f;
		
		l_desc.mPos0.set(-Game.mScreenX * 0.417f, Game.mScreenY * 0.391f);
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordRadius * UnityEngine.Mathf.Sin(l_desc.mRot0), l_desc.mPos0.mY + l_swordRadius * UnityEngine.Mathf.Cos(l_desc.mRot0));
		
		l_desc.mLayer = RenderLayer.Layer8;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = l_sec;
		
		BladeGame.mBladeGame.createBlade(108, BladeType.Pin, l_desc);
	}
	
	l_desc = new BladeDesc();
	if(l_desc != null){
		l_desc.mScale = 1f;

		l_desc.mRot0 = -1.0210177f;
		l_desc.mRot1 = -1.0210177f;
		
		l_desc.mPos0.set(-Game.mScreenX * 0.352f, Game.mScreenY * 0.928f);
		l_desc.mPos1.set(l_desc.mPos0.mX + l_swordW2 * UnityEngine.Mathf.Sin(l_desc.mRot0), l_desc.mPos0.mY + l_swordW2 * UnityEngine.Mathf.Cos(l_desc.mRot0));
				
		l_desc.mLayer = RenderLayer.Layer9;
		l_desc.mMoveBackTime = 0.6f;
		l_desc.mLockTime = l_sec;
		
		BladeGame.mBladeGame.createBlade(109, BladeType.Pin, l_desc);
	}
	
}
}
