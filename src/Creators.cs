/*
 * Defines level builders: each class returns a fixed name from getName and lays out one level in
 * createStage. createStage may first load a flat rule table into RouteManager.mRouteManager, with
 * six integers per row and the row count passed alongside. It then constructs FinalButton,
 * StageTimer and StageCounter objects by numeric id. Finally it fills one fresh BladeDesc per
 * blade and passes it, with an id and a BladeType, to BladeGame.mBladeGame.createBlade. Ids given
 * to these objects reappear as values in that stage's table, and every position is a fraction of
 * Game.mScreenX or Game.mScreenY, so layouts scale with the screen.
 */
using UnityEngine;

/// <summary>
/// Builds one guillotine (101), which enters from beyond the bottom, and four auto swords
/// (102–105), which enter from beyond the left and right sides. The rule table names the timer id
/// 50, the button id 12 and blades 102–105, all of which createStage creates only after loading it.
/// Within this and every other stage, each blade's id is 100 plus the number in its RenderLayer
/// name.
/// </summary>
public class Creator_DoNot : StageCreator
{
	/// <summary>
	/// Holds no state of its own; everything the stage needs is made in createStage.
	/// </summary>
	public Creator_DoNot ()
	{
	}
	
	// from StageCreator
	public override string getName(){ return "Do Not"; }
	
	// from StageCreator
	public override void createStage()
	{
		// The table is flat, with six integers per rule; the count passed below is the number of
		// rows, so its 36 values give 6.
		int[] lTab = 
		{
			1, 1, 0, 103, 23, 102, 
			1, 1, 0, 104, 23, 102, 
			1, 1, 0, 105, 23, 102,
			
			12, 9, 0, 50, 3, 1,
			50, 4, 0, 102, 19, 0,
			
			102, 13, 0, 102, 19, 0
		};
		RouteManager.mRouteManager.loadRuleTableL(6, lTab);
		
		// Buttons are placed as fractions of the screen, so on a 1000×1000 screen this one sits at
		// (500, 244).
		new FinalButton(
			10, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  Game.mScreenY * 0.244f));
		
		new FinalButton(
			11, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  Game.mScreenY * 0.576f));
		
		// Measured back from the far corner: x = mScreenX·(1−0.143) and y = mScreenY·(1−0.166),
		// which gives (857, 834) on a 1000×1000 screen.
		new FinalButton(
			12, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX - Game.mScreenX * 0.143f, Game.mScreenY - Game.mScreenY * 0.166f));
			
		// Id 50 is the same value that appears in two rows of the table above.
		new StageTimer(
			50, ExecuteLayer.Layer0, RenderLayer.Layer0);
					  
		// Both ends lie beyond mScreenY (1.27 and 1.758 of it) and 0.039·mScreenX left of centre.
		// Rotation is π at both ends, so the blade only travels.
		BladeDesc lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.9f;
			lDesc.mPos0.set(Game.mScreenX/2 - Game.mScreenX * 0.039f, Game.mScreenY * 1.27f);
			lDesc.mPos1.set(Game.mScreenX/2 - Game.mScreenX * 0.039f, Game.mScreenY * 1.758f);
			lDesc.mRot0 = Mathf.PI;
			lDesc.mRot1 = Mathf.PI;
			lDesc.mLayer = RenderLayer.Layer1;
			lDesc.mLockTime = 0.5f;
			lDesc.mMoveBackTime = 0.9f;
			lDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(101, BladeType.Guillotine, lDesc);
		}
		
		// Each blade gets a new BladeDesc, so settings made on the guillotine above, such as mFlip
		// and its 0.5 lock time, do not carry into this sword.
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.9f;
			// Both ends share x = −0.13·mScreenX, left of the screen, so the move is purely
			// vertical: from −0.098 to 0.488 of mScreenY, a travel of 0.586·mScreenY.
			lDesc.mPos0.set(-Game.mScreenX * 0.13f, -Game.mScreenY * 0.098f);
			lDesc.mPos1.set(-Game.mScreenX * 0.13f, Game.mScreenY * 0.488f);
			lDesc.mRot0 = -Mathf.PI * 0.5f;
			lDesc.mRot1 = -Mathf.PI * 0.5f;
			lDesc.mLayer = RenderLayer.Layer2;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 0.6f;
			lDesc.mAuto = true;
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.9f;
			// Same column and the same 0.586·mScreenY travel as blade 102, shifted 0.263·mScreenY
			// towards smaller y.
			lDesc.mPos0.set(-Game.mScreenX * 0.13f, -Game.mScreenY * 0.361f);
			lDesc.mPos1.set(-Game.mScreenX * 0.13f, Game.mScreenY * 0.225f);
			lDesc.mRot0 = -Mathf.PI * 0.5f;
			lDesc.mRot1 = -Mathf.PI * 0.5f;
			lDesc.mLayer = RenderLayer.Layer3;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 0.6f;
			lDesc.mAuto = true;
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.9f;
			// Opposite side at x = 1.13·mScreenX, moving towards smaller y (1.172 → 0.586), again
			// a 0.586·mScreenY travel. The rotation is +π/2 rather than −π/2, and mFlip is set.
			lDesc.mPos0.set(Game.mScreenX + Game.mScreenX * 0.13f, Game.mScreenY * 1.172f);
			lDesc.mPos1.set(Game.mScreenX + Game.mScreenX * 0.13f, Game.mScreenY * 0.586f);
			lDesc.mRot0 = Mathf.PI * 0.5f;
			lDesc.mRot1 = Mathf.PI * 0.5f;
			lDesc.mLayer = RenderLayer.Layer4;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 0.6f;
			lDesc.mAuto = true;
			lDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(104, BladeType.Sword, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.9f;
			// Same column and travel as blade 104, offset by 0.264·mScreenY (1.436 against 1.172).
			lDesc.mPos0.set(Game.mScreenX + Game.mScreenX * 0.13f, Game.mScreenY * 1.436f);
			lDesc.mPos1.set(Game.mScreenX + Game.mScreenX * 0.13f, Game.mScreenY * 0.85f);
			lDesc.mRot0 = Mathf.PI * 0.5f;
			lDesc.mRot1 = Mathf.PI * 0.5f;
			lDesc.mLayer = RenderLayer.Layer5;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 0.6f;
			lDesc.mAuto = true;
			lDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(105, BladeType.Sword, lDesc);
		}
	}
}

/// <summary>
/// No rule table is loaded. Four Base blades sit at the right, left, bottom and top edges with
/// rotations π/2, −π/2, 0 and π, around a single central button.
/// </summary>
public class Creator_FourBladesCross : StageCreator
{
	public Creator_FourBladesCross ()
	{
	}
	
	// from StageCreator
	public override string getName(){ return "Four Blades Cross"; }
	
	// from StageCreator
	public override void createStage()
	{
		new FinalButton(
			10, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  
				Game.mScreenY * 0.488f));
					  
		BladeDesc lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.6f;
			// pos1 lies farther out than pos0 (1.367 against 1.107 of mScreenX), a travel of
			// 0.26·mScreenX.
			lDesc.mPos0.set(Game.mScreenX * 1.107f, Game.mScreenY * 0.537f);
			lDesc.mPos1.set(Game.mScreenX * 1.367f, Game.mScreenY * 0.537f);
			lDesc.mRot0 = Mathf.PI * 0.5f;
			lDesc.mRot1 = Mathf.PI * 0.5f;
			lDesc.mLayer = RenderLayer.Layer1;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 1;
			BladeGame.mBladeGame.createBlade(101, BladeType.Base, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.6f;
			// x runs from −0.111 to −0.501 of mScreenX, a travel of 0.39·mScreenX against
			// 0.26·mScreenX for blade 101.
			lDesc.mPos0.set(-Game.mScreenX * 0.111f, Game.mScreenY * 0.537f);
			lDesc.mPos1.set(-Game.mScreenX * 0.501f, Game.mScreenY * 0.537f);
			lDesc.mRot0 = -Mathf.PI * 0.5f;
			lDesc.mRot1 = -Mathf.PI * 0.5f;
			lDesc.mLayer = RenderLayer.Layer2;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 1;
			lDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(102, BladeType.Base, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.6f;
			// x = 0.547·mScreenX, while the top blade uses 0.453; the two sum to 1.0, so they sit
			// at equal distances either side of centre. Travel is 0.244·mScreenY here and
			// 0.303·mScreenY for the top blade.
			lDesc.mPos0.set(Game.mScreenX * 0.547f, Game.mScreenY * 0.986f);
			lDesc.mPos1.set(Game.mScreenX * 0.547f, Game.mScreenY * 1.23f);
			lDesc.mRot0 = 0;
			lDesc.mRot1 = 0;
			lDesc.mLayer = RenderLayer.Layer3;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 1;
			lDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(103, BladeType.Base, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.6f;
			lDesc.mPos0.set(Game.mScreenX * 0.453f, Game.mScreenY * 0.005f);
			lDesc.mPos1.set(Game.mScreenX * 0.453f, -Game.mScreenY * 0.298f);
			lDesc.mRot0 = Mathf.PI;
			lDesc.mRot1 = Mathf.PI;
			lDesc.mLayer = RenderLayer.Layer4;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 1;
			lDesc.mFlip = true;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, lDesc);
		}
	}
}

/// <summary>
/// Two buttons shifted right of centre, four guillotines entering from beyond the top, right and
/// left with lock times 3.0, 4.5, 0.6 and 4.0, and one sword from below with lock time 0.
/// </summary>
public class Creator_Butterflies : StageCreator
{
	public Creator_Butterflies ()
	{
	}
	
	// from StageCreator
	public override string getName(){ return "Butterflies"; }
	
	// from StageCreator
	public override void createStage()
	{
		// One sixteenth of the screen width is added to both buttons' x, so on a 1000-wide screen
		// both sit at x = 562.5.
		float lShiftX = Game.mScreenX * 0.0625f;
		
		new FinalButton(
			10, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2 + lShiftX,  
				Game.mScreenY * 0.229f));
				
		new FinalButton(
			11, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2 + lShiftX,  
				Game.mScreenY - Game.mScreenY * 0.396f));
					  
		BladeDesc lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 1.0f;
			// x = 0.562·mScreenX lines up with the shifted buttons (0.5 + 0.0625 = 0.5625).
			lDesc.mPos0.set(Game.mScreenX * 0.562f, -Game.mScreenY * 0.083f);
			lDesc.mPos1.set(Game.mScreenX * 0.562f, -Game.mScreenY * 1.146f);
			lDesc.mRot0 = 0;
			lDesc.mRot1 = 0;
			lDesc.mLayer = RenderLayer.Layer2;
			lDesc.mLockTime = 3.0f;
			lDesc.mMoveBackTime = 0.6f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Guillotine, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 1.0f;
			// Both ends have x above 2·mScreenX (2.187 → 2.687), so this guillotine's whole travel
			// stays beyond the right edge.
			lDesc.mPos0.set(Game.mScreenX * 2.187f, Game.mScreenY * 0.354f);
			lDesc.mPos1.set(Game.mScreenX * 2.687f, Game.mScreenY * 0.354f);
			lDesc.mRot0 = -Mathf.PI * 0.5f;
			lDesc.mRot1 = -Mathf.PI * 0.5f;
			lDesc.mLayer = RenderLayer.Layer3;
			lDesc.mLockTime = 4.5f;
			lDesc.mMoveBackTime = 0.6f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Guillotine, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 1.0f;
			lDesc.mPos0.set(-Game.mScreenX * 0.969f, Game.mScreenY * 0.208f);
			lDesc.mPos1.set(-Game.mScreenX * 1.562f, Game.mScreenY * 0.208f);
			// π/2 tilted by 0.1 radian (≈1.471); the next blade uses a 0.3 tilt (≈1.271).
			lDesc.mRot0 = Mathf.PI * 0.5f - 0.1f;
			lDesc.mRot1 = Mathf.PI * 0.5f - 0.1f;
			lDesc.mLayer = RenderLayer.Layer4;
			lDesc.mLockTime = 0.6f;
			lDesc.mMoveBackTime = 0.6f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Guillotine, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 1.0f;
			lDesc.mPos0.set(-Game.mScreenX * 1.125f, -Game.mScreenY * 0.021f);
			lDesc.mPos1.set(-Game.mScreenX * 1.562f, -Game.mScreenY * 0.021f);
			lDesc.mRot0 = Mathf.PI * 0.5f - 0.3f;
			lDesc.mRot1 = Mathf.PI * 0.5f - 0.3f;
			lDesc.mLayer = RenderLayer.Layer5;
			lDesc.mLockTime = 4.0f;
			lDesc.mMoveBackTime = 0.6f;
			BladeGame.mBladeGame.createBlade(105, BladeType.Guillotine, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 1.0f;
			// Centred at exactly mScreenX/2, not at the shifted 0.5625 used by the buttons and
			// blade 102.
			lDesc.mPos0.set(Game.mScreenX/2, Game.mScreenY * 1.083f);
			lDesc.mPos1.set(Game.mScreenX/2, Game.mScreenY * 1.812f);
			lDesc.mRot0 = 0;
			lDesc.mRot1 = 0;
			lDesc.mLayer = RenderLayer.Layer1;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 0.8f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Sword, lDesc);
		}
	}
}

/// <summary>
/// Four buttons: three on the centre line at 0.208, 0.416 and 0.624 of mScreenY (equal 0.208 steps)
/// and one near the far corner. The four table rows name only blades 108 and 102.
/// </summary>
public class Creator_PendulumB : StageCreator
{
	public Creator_PendulumB ()
	{
	}
	
	// from StageCreator
	public override string getName(){ return "PendulumB"; }
	
	// from StageCreator
	public override void createStage()
	{
		// Four rows of six values; ids 108 and 102 are the two blades created below.
		int[] lTab = 
		{
			1, 1, 0, 108, 18, 0, 
			1, 1, 0, 102, 18, 0, 
			108, 13, 0, 108, 19, 0, 
			102, 13, 0, 102, 19, 0
		};
		RouteManager.mRouteManager.loadRuleTableL(4, lTab);
		
		new FinalButton(
			10, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX - Game.mScreenX * 0.156f, Game.mScreenY - Game.mScreenY * 0.208f));
			
		new FinalButton(
			11, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  Game.mScreenY * 0.208f));
		
		new FinalButton(
			12, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  Game.mScreenY * 0.416f));
			
		new FinalButton(
			13, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  Game.mScreenY * 0.624f));
					  
		BladeDesc lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.9f;
			// pos0 equals pos1, so this blade does not travel and only its rotation changes. The
			// range runs from 1.5π+0.3 ≈ 5.012 to 2.5π−0.3 ≈ 7.554, a swing centred on 2π ≈ 6.283.
			lDesc.mPos0.set(Game.mScreenX/2, -Game.mScreenY * 0.312f);
			lDesc.mPos1.set(Game.mScreenX/2, -Game.mScreenY * 0.312f);
			lDesc.mRot0 = Mathf.PI * 1.5f + 0.3f;
			lDesc.mRot1 = Mathf.PI * 2.5f - 0.3f;
			lDesc.mLayer = RenderLayer.Layer8;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 2;
			lDesc.mLocked = 9999999f;
			lDesc.mAuto = true;
			lDesc.mSilent = true;
			BladeGame.mBladeGame.createBlade(108, BladeType.Guillotine, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.9f;
			// Pin from below, travelling 0.688·mScreenY (1.166 → 1.854). Like blade 108, it is
			// auto and silent and sets mLocked to the same value.
			lDesc.mPos0.set(Game.mScreenX/2, Game.mScreenY * 1.166f);
			lDesc.mPos1.set(Game.mScreenX/2, Game.mScreenY * 1.854f);
			lDesc.mRot0 = 0;
			lDesc.mRot1 = 0;
			lDesc.mLayer = RenderLayer.Layer2;
			lDesc.mLockTime = 0;
			lDesc.mMoveBackTime = 1.3f;
			lDesc.mLocked = 9999999f;
			lDesc.mAuto = true;
			lDesc.mSilent = true;
			BladeGame.mBladeGame.createBlade(102, BladeType.Pin, lDesc);
		}
	}
}

/// <summary>
/// Two rings of three Base blades around the screen centre: an inner ring (101–103) and an outer
/// ring (104–106) turned π/3 further. Each table row pairs one outer id with one inner id: 104 with
/// 101, 105 with 102 and 106 with 103.
/// </summary>
public class Creator_BlendeB : StageCreator
{
	public Creator_BlendeB ()
	{
	}
	
	// from StageCreator
	public override string getName(){ return "Blende B"; }
	
	// from StageCreator
	public override void createStage()
	{
		int[] lTab = 
		{
			1, 1, 0, 104, 23, 101,
			1, 1, 0, 105, 23, 102,
			1, 1, 0, 106, 23, 103
		};
		RouteManager.mRouteManager.loadRuleTableL(3, lTab);

		new FinalButton(
			10, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  Game.mScreenY / 2));
					  
		BladeDesc lDesc;
		
		// The radius is scaled by mScreenX for both axes, so the ring keeps equal radii in x and y
		// whatever the aspect ratio.
		float lRadius = Game.mScreenX * 0.773f;
		for (int i = 0; i < 3; ++i)
		{
			lDesc = new BladeDesc();
			if (lDesc != null)
			{
				lDesc.mScale = 0.63f;
				// Angles 0, 2π/3 and 4π/3 spread the three blades evenly; mRot1 is 0.28 radian
				// less.
				lDesc.mRot0 =  i * (Mathf.PI * 2/3);
				lDesc.mRot1 = lDesc.mRot0 - 0.28f;
				// Sin sets x and Cos sets y, so angle 0 lies straight along +y from the centre.
				// For i = 1 the angle is ≈2.094, giving x ≈ mScreenX/2 + 0.773·0.866·mScreenX ≈
				// 1.169·mScreenX and y = mScreenY/2 − 0.387·mScreenX.
				lDesc.mPos0.set(
					Game.mScreenX/2 + lRadius * Mathf.Sin(lDesc.mRot0), 
					Game.mScreenY/2 + lRadius * Mathf.Cos(lDesc.mRot0));
				lDesc.mPos1 = lDesc.mPos0;
				// Applied after the position is computed, so the position stays on the exact ring
				// angle while the start rotation sits 0.07 beyond it. For i = 1, mRot0 goes from
				// 2.094 to 2.164 while mRot1 stays 1.814.
				lDesc.mRot0 += 0.07f;
				// Adding i to the enum selects the layer whose value is i above Layer1, in step
				// with blade id 101 + i.
				lDesc.mLayer = RenderLayer.Layer1 + i;
				lDesc.mLockTime = 0.1f;
				lDesc.mMoveBackTime = 1;
				BladeGame.mBladeGame.createBlade(101 + i, BladeType.Base, lDesc);
			}
		}
		
		lRadius = Game.mScreenX  * 1.003f;
		for (int i = 0; i < 3; ++i)
		{
			lDesc = new BladeDesc();
			if (lDesc != null)
			{
				lDesc.mScale = 0.77f;
				// Offset by π/3 so each outer blade falls between two inner ones, with mRot1 0.6
				// above. For i = 0 the angle is ≈1.047, placing the blade at ≈(1.369·mScreenX,
				// mScreenY/2 + 0.502·mScreenX).
				lDesc.mRot0 = Mathf.PI/3 + i * (Mathf.PI * 2/3);
				lDesc.mRot1 = Mathf.PI/3 + i * (Mathf.PI * 2/3) + 0.6f;
				lDesc.mPos0.set(
					Game.mScreenX/2 + lRadius * Mathf.Sin(lDesc.mRot0), 
					Game.mScreenY/2 + lRadius * Mathf.Cos(lDesc.mRot0));
				lDesc.mPos1 = lDesc.mPos0;
				// The start rotation is pulled back 0.17 after placement (1.047 → 0.877 for i = 0)
				// while mRot1 stays at 1.647. The outer ring's rotation range therefore increases,
				// where the inner ring's decreases.
				lDesc.mRot0 -= 0.17f;
				lDesc.mLayer = RenderLayer.Layer4 + i;
				lDesc.mLockTime = 0.1f;
				lDesc.mFlip = true;
				lDesc.mMoveBackTime = 1;
				BladeGame.mBladeGame.createBlade(104 + i, BladeType.Base, lDesc);
			}
		}
	}
}

/// <summary>
/// Two counters (20, 25) and a timer (50) appear throughout the 29-row table, together with four
/// small Base blades near the side edges and two guillotines above and below.
/// </summary>
public class Creator_FourBladesClockwork : StageCreator
{
	public Creator_FourBladesClockwork ()
	{
	}
	
	// from StageCreator
	public override string getName(){ return "Four Blades Clockwork"; }
	
	// from StageCreator
	public override void createStage()
	{
		// Block sizes are 3 + 4 + 11 + 3 + 4 + 2 + 2 = 29 rows, the count passed below.
		int[] lTab = 
		{
			1, 1, 0, 20, 3, 0,
			1, 1, 0, 25, 3, 0,
			1, 1, 0, 50, 3, 0,
			
			103, 21, 0, 20, 15, 1,
			102, 21, 0, 20, 15, 2,
			101, 21, 0, 20, 15, 4,
			104, 21, 0, 20, 15, 8,
			
			20, 14, 2,  25, 5, 0,
			20, 14, 4,  25, 5, 0,
			20, 14, 5,  25, 5, 0,
			20, 14, 6,  25, 5, 0,
			20, 14, 8,  25, 5, 0,
			20, 14, 9,  25, 5, 0,
			20, 14, 10, 25, 5, 0,
			20, 14, 11, 25, 5, 0,
			20, 14, 12, 25, 5, 0,
			20, 14, 13, 25, 5, 0,
			20, 14, 14, 25, 5, 0,
		
			25, 14, 1, 105, 18, 0,
			25, 14, 1, 106, 18, 0,
			25, 14, 1, 50, 3, 1,
			
			25, 14, 1, 101, 18, 0,
			25, 14, 1, 102, 18, 0,
			25, 14, 1, 103, 18, 0,
			25, 14, 1, 104, 18, 0,
			 
			105, 13, 0, 105, 19, 0,
			106, 13, 0, 106, 19, 0,
			
			50, 4, 0, 20, 3, 0,
			50, 4, 0, 25, 3, 0
		};
		RouteManager.mRouteManager.loadRuleTableL(29, lTab);
		
		new FinalButton(
			10, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  Game.mScreenY * 0.488f));
		
		// Counters 20 and 25 differ only by id.
		new StageCounter(
			20, ExecuteLayer.Layer0, RenderLayer.Layer0);
		
		new StageCounter(
			25, ExecuteLayer.Layer0, RenderLayer.Layer0);
			
		new StageTimer(
			50, ExecuteLayer.Layer0, RenderLayer.Layer0);
			
		BladeDesc lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.5f;
			// The right pair slides outward from x = 1.059 to 1.241 of mScreenX and away from
			// mid-height: blade 101 moves from 0.31 to 0.264 of mScreenY, blade 103 from 0.69 to
			// 0.736.
			lDesc.mPos0.set(Game.mScreenX * 1.059f, Game.mScreenY / 2 - Game.mScreenY * 0.19f);
			lDesc.mPos1.set(Game.mScreenX * 1.241f, Game.mScreenY / 2 - Game.mScreenY * 0.236f);
			// The rotations 0.6π here and 1.4π on blade 102, and 0.4π and 1.6π on the lower pair,
			// each sum to 2π.
			lDesc.mRot0 = Mathf.PI * 0.6f;
			lDesc.mRot1 = Mathf.PI * 0.6f;
			lDesc.mLayer = RenderLayer.Layer1;
			lDesc.mMoveBackTime = 0.7f;
			// All four small blades share a 0.7 move-back time and a 6.5 lock time.
			lDesc.mLockTime = 6.5f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Base, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.5f;
			lDesc.mPos0.set(-Game.mScreenX * 0.065f, Game.mScreenY / 2 - Game.mScreenY * 0.19f);
			lDesc.mPos1.set(-Game.mScreenX * 0.247f, Game.mScreenY / 2 - Game.mScreenY * 0.236f);
			lDesc.mRot0 = Mathf.PI * 1.4f;
			lDesc.mRot1 = Mathf.PI * 1.4f;
			lDesc.mLayer = RenderLayer.Layer2;
			lDesc.mMoveBackTime = 0.7f;
			lDesc.mLockTime = 6.5f;
			BladeGame.mBladeGame.createBlade(102, BladeType.Base, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.5f;
			lDesc.mPos0.set(Game.mScreenX * 1.059f, Game.mScreenY / 2 + Game.mScreenY * 0.19f);
			lDesc.mPos1.set(Game.mScreenX * 1.241f, Game.mScreenY / 2 + Game.mScreenY * 0.236f);
			lDesc.mRot0 = Mathf.PI * 0.4f;
			lDesc.mRot1 = Mathf.PI * 0.4f;
			lDesc.mLayer = RenderLayer.Layer3;
			lDesc.mMoveBackTime = 0.7f;
			lDesc.mLockTime = 6.5f;
			BladeGame.mBladeGame.createBlade(103, BladeType.Base, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.5f;
			lDesc.mPos0.set(-Game.mScreenX * 0.065f, Game.mScreenY / 2 + Game.mScreenY * 0.19f);
			lDesc.mPos1.set(-Game.mScreenX * 0.247f, Game.mScreenY / 2 + Game.mScreenY * 0.236f);
			lDesc.mRot0 = Mathf.PI * 1.6f;
			lDesc.mRot1 = Mathf.PI * 1.6f;
			lDesc.mLayer = RenderLayer.Layer4;
			lDesc.mMoveBackTime = 0.7f;
			lDesc.mLockTime = 6.5f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 1.0f;
			// Guillotines 105 and 106 use the same large value for both mLockTime and mLocked, and
			// the table has rows naming both ids.
			lDesc.mPos0.set(Game.mScreenX/2,  -Game.mScreenY * 0.615f);
			lDesc.mPos1.set(Game.mScreenX/2,  -Game.mScreenY * 1.230f);
			lDesc.mRot0 = 0;
			lDesc.mRot1 = 0;
			lDesc.mLayer = RenderLayer.Layer5;
			lDesc.mMoveBackTime = 0.6f;
			lDesc.mLockTime = 9999999f;
			lDesc.mLocked = 9999999f;
			BladeGame.mBladeGame.createBlade(105, BladeType.Guillotine, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 1.0f;
			lDesc.mPos0.set(
				Game.mScreenX/2,  
				Game.mScreenY * 1.621f);
			lDesc.mPos1.set(
				Game.mScreenX/2,  
				Game.mScreenY * 2.217f);
			lDesc.mRot0 = Mathf.PI;
			lDesc.mRot1 = Mathf.PI;
			lDesc.mLayer = RenderLayer.Layer6;
			lDesc.mMoveBackTime = 0.6f;
			lDesc.mLockTime = 9999999f;
			lDesc.mLocked = 9999999f;
			BladeGame.mBladeGame.createBlade(106, BladeType.Guillotine, lDesc);
		}
	}
}

/// <summary>
/// Four auto swords at the corners. Blades 101 and 103 stay in place and rotate; 102 and 104 travel
/// along a line set by their angle. Their lock times fall 0.9, 0.8, 0.7, 0.6 in id order.
/// </summary>
public class Creator_FourBladesRot : StageCreator
{
	public Creator_FourBladesRot ()
	{
	}
	
	// from StageCreator
	public override string getName(){ return "Four Blades Rot"; }
	
	// from StageCreator
	public override void createStage()
	{
		// 4 + 21 + 1 = 26 rows. The middle block lists counter 20 values 1 to 9 against subsets of
		// blades 101–104.
		int[] lTab = 
		{
			1, 1, 0, 50, 3, 2,
			1, 1, 0, 20, 3, 0,
			50, 4, 0, 20, 5, 0,
			50, 4, 0, 50, 3, 2,
			
			20, 14, 1,  101, 19, 0,
			20, 14, 2,  101, 19, 0,
			20, 14, 2,  102, 19, 0,
			20, 14, 3,  103, 19, 0,
			20, 14, 3,  104, 19, 0,
			20, 14, 4,  101, 19, 0,
			20, 14, 4,  102, 19, 0,
			20, 14, 4,  103, 19, 0,
			20, 14, 5,  101, 19, 0,
			20, 14, 5,  104, 19, 0,
			20, 14, 6,  102, 19, 0,
			20, 14, 6,  103, 19, 0,
			20, 14, 6,  104, 19, 0,
			20, 14, 7,  101, 19, 0,
			20, 14, 7,  102, 19, 0,
			20, 14, 7,  104, 19, 0,
			20, 14, 8,  103, 19, 0,
			20, 14, 9,  101, 19, 0,
			20, 14, 9,  102, 19, 0,
			20, 14, 9,  103, 19, 0,
			20, 14, 9,  104, 19, 0,
			
			20, 14, 9,  20, 3, 0
		};
		RouteManager.mRouteManager.loadRuleTableL(26, lTab);
		
		// The three buttons lie on a diagonal: x = 0.828, 0.5 and 0.172 of mScreenX and y = 0.562,
		// 0.479 and 0.396 of mScreenY, in equal steps of 0.328 and 0.083.
		new FinalButton(
			12, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2 + Game.mScreenX * 0.328f, Game.mScreenY * 0.562f));
					  
		new FinalButton(
			10, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  
				Game.mScreenY * 0.479f));
				
		new FinalButton(
			11, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2 - Game.mScreenX * 0.328f, Game.mScreenY * 0.396f));
		
		new StageCounter(
			20, ExecuteLayer.Layer0, RenderLayer.Layer0);
			
		new StageTimer(
			50, ExecuteLayer.Layer0, RenderLayer.Layer0);
									  
		BladeDesc lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.7f;
			// pos0 equals pos1, so only the rotation changes, from 0.7π to 0.9π.
			lDesc.mPos0.set(Game.mScreenX * 1.062f, -Game.mScreenY * 0.031f);
			lDesc.mPos1.set(Game.mScreenX * 1.062f, -Game.mScreenY * 0.031f);
			lDesc.mRot0 =  Mathf.PI * 0.7f;
			lDesc.mRot1 = Mathf.PI * 0.9f;
			lDesc.mLayer = RenderLayer.Layer1;
			lDesc.mMoveBackTime = 0.4f;
			lDesc.mLockTime = 0.9f;
			lDesc.mAuto = true;
			BladeGame.mBladeGame.createBlade(101, BladeType.Sword, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.7f;
			lDesc.mPos0.set(-Game.mScreenX * 0.062f, -Game.mScreenY * 0.031f);
			lDesc.mRot0 = Mathf.PI * 1.2f;
			lDesc.mRot1 = Mathf.PI * 1.2f;
			// pos1 is derived from pos0 along mRot0, so mRot0 has to be set first. With 1.2π, sin
			// ≈ −0.588 and cos ≈ −0.809, giving pos1 ≈ pos0 + (−0.153, −0.210)·mScreenX.
			float lLengthB = Game.mScreenX * 0.26f;
			lDesc.mPos1.set(lDesc.mPos0.mX + lLengthB * Mathf.Sin(lDesc.mRot0), 
							lDesc.mPos0.mY + lLengthB * Mathf.Cos(lDesc.mRot0));
			lDesc.mLayer = RenderLayer.Layer2;
			lDesc.mMoveBackTime = 0.4f;
			lDesc.mLockTime = 0.8f;
			lDesc.mAuto = true;
			
			
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.7f;
			// Fixed at y = mScreenY on the left; the rotation runs from 1.9π down to 1.7π,
			// opposite in direction to blade 101's 0.7π → 0.9π.
			lDesc.mPos0.set(-Game.mScreenX * 0.062f, Game.mScreenY * 1.000f);
			lDesc.mPos1.set(-Game.mScreenX * 0.062f, Game.mScreenY * 1.000f);
			lDesc.mRot0 = Mathf.PI * 1.9f;
			lDesc.mRot1 = Mathf.PI * 1.7f;
			lDesc.mLayer = RenderLayer.Layer3;
			lDesc.mMoveBackTime = 0.4f;
			lDesc.mLockTime = 0.7f;
			lDesc.mAuto = true;
			
			
			BladeGame.mBladeGame.createBlade(103, BladeType.Sword, lDesc);
		}
		
		if (lDesc != null)
		{
			lDesc.mScale = 0.7f;
			lDesc.mPos0.set(Game.mScreenX * 1.062f, Game.mScreenY * 1.000f);
			lDesc.mRot0 = Mathf.PI * 2.2f;
			lDesc.mRot1 = Mathf.PI * 2.2f;
			// With 2.2π, sin ≈ 0.588 and cos ≈ 0.809, so pos1 ≈ pos0 + (0.153, 0.210)·mScreenX,
			// the exact opposite of blade 102's offset.
			float lLengthT = Game.mScreenX * 0.26f;
			lDesc.mPos1.set(lDesc.mPos0.mX + lLengthT * Mathf.Sin(lDesc.mRot0), 
							lDesc.mPos0.mY + lLengthT * Mathf.Cos(lDesc.mRot0));
			lDesc.mLayer = RenderLayer.Layer4;
			lDesc.mMoveBackTime = 0.4f;
			lDesc.mLockTime = 0.6f;
			lDesc.mAuto = true;
			
			
			BladeGame.mBladeGame.createBlade(104, BladeType.Sword, lDesc);
		}
	}
}

/// <summary>
/// No rule table is loaded. Two Base blades rotate in place at mid-height beyond the left and right
/// edges, while a guillotine from above and a sword from below travel vertically.
/// </summary>
public class Creator_TwoBladesCombo : StageCreator
{
	public Creator_TwoBladesCombo ()
	{
	}
	
	// from StageCreator
	public override string getName(){ return "Two Blades Combo"; }
	
	// from StageCreator
	public override void createStage()
	{
		new FinalButton(
			10, ExecuteLayer.Layer0, RenderLayer.Layer0, 
			new VectF(Game.mScreenX / 2,  
				Game.mScreenY * 0.488f));
					  
		BladeDesc lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.65f;
			// pos0 equals pos1, so only the rotation changes, from 0.5π to 0.3π; blade 103 uses
			// the negated angles.
			lDesc.mPos0.set(Game.mScreenX * 1.146f, Game.mScreenY / 2);
			lDesc.mPos1.set(Game.mScreenX * 1.146f, Game.mScreenY / 2);
			lDesc.mRot0 = Mathf.PI * 0.5f;
			lDesc.mRot1 = Mathf.PI * 0.3f;
			lDesc.mLayer = RenderLayer.Layer4;
			lDesc.mMoveBackTime = 0.6f;
			lDesc.mLockTime = 0.1f;
			BladeGame.mBladeGame.createBlade(104, BladeType.Base, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 0.65f;
			lDesc.mPos0.set(-Game.mScreenX * 0.182f, Game.mScreenY / 2);
			lDesc.mPos1.set(-Game.mScreenX * 0.182f, Game.mScreenY / 2);
			lDesc.mRot0 = -Mathf.PI * 0.5f;
			lDesc.mRot1 = -Mathf.PI * 0.3f;
			lDesc.mLayer = RenderLayer.Layer3;
			lDesc.mMoveBackTime = 0.6f;
			lDesc.mLockTime = 0.1f;
			lDesc.mFlip = true;
			
			
			BladeGame.mBladeGame.createBlade(103, BladeType.Base, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 1.0f;
			// Travels 0.361·mScreenY (−0.391 → −0.752) with lock time 1.0; the sword below travels
			// 0.635·mScreenY with lock time 2.0.
			lDesc.mPos0.set(Game.mScreenX/2,  -Game.mScreenY * 0.391f);
			lDesc.mPos1.set(Game.mScreenX/2,  -Game.mScreenY * 0.752f);
			lDesc.mRot0 = 0;
			lDesc.mRot1 = 0;
			lDesc.mLayer = RenderLayer.Layer1;
			lDesc.mMoveBackTime = 0.7f;
			lDesc.mLockTime = 1.0f;
			BladeGame.mBladeGame.createBlade(101, BladeType.Guillotine, lDesc);
		}
		
		lDesc = new BladeDesc();
		if (lDesc != null)
		{
			lDesc.mScale = 1.0f;
			lDesc.mPos0.set(
				Game.mScreenX/2,  
				Game.mScreenY * 1.025f);
			lDesc.mPos1.set(
				Game.mScreenX/2,  
				Game.mScreenY * 1.660f);
			lDesc.mRot0 = 0;
			lDesc.mRot1 = 0;
			lDesc.mLayer = RenderLayer.Layer2;
			lDesc.mMoveBackTime = 0.6f;
			lDesc.mLockTime = 2.0f;
			lDesc.mFlip = true;
			
			BladeGame.mBladeGame.createBlade(102, BladeType.Sword, lDesc);
		}
		
	}
}
