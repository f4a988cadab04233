/*
 * Builds and draws the pages of a scrolling level-select screen. setup must run before anything
 * else. Type 0 builds a 3 by 4 grid of level tiles for one page, and any other type builds a
 * purchasable pack page with an icon, a title, a description and a buy or owned button. touched
 * turns a tap on a tile into BladeGame.mRequestedStage, or starts a purchase. render checks the
 * purchase state on every frame and switches the button to owned once the pack's bit appears in
 * the saved purchases.
 */
using System.Collections.Generic;


public class PurchaseItemInfo
{
	public string sku;
	public string title;
	public string price;
	public string description;
	public string type;
}

public class LevelRect
{
	/// <summary>
	/// Tile size in pixels, used both for tile spacing in setup and for hit testing in touched.
	/// </summary>
	public const int mSizeX = 127;
	public const int mSizeY = 171;

  public VectF mPos;
  
  private Sprite mAdler;
  public VectF mAdlerPos;

	public int mNdx;


	public LevelRect(int aNdx)
  {
		mNdx = aNdx;
    
    mPos = new VectF();
    mAdlerPos = new VectF();
    // The default position is the tile's far corner, but render draws nothing when there is no
    // marker sprite.
    mAdlerPos.mX = mSizeX;
    mAdlerPos.mY = mSizeY;
    // Only levels whose saved bit is set get a marker sprite. Its rotation and its offset from a
    // fixed spot inside the tile are randomly jittered each time the tile is built.
    if (Game.mSavedData.isBit(aNdx))
    {
      mAdler = new Sprite();
      mAdler.loadSprite("adler", 0);
      mAdler.setRotation(0.8f * (0.5f - Game.fRnd()));
      mAdler.setOffsetCenter();
      mAdlerPos.mX = 104.14f + 16.0f * (0.5f - Game.fRnd());
      mAdlerPos.mY = 140.22f + 16.0f * (0.5f - Game.fRnd());
    }
  }

  public void render(VectF aPos)
  {
    if (mAdler != null)
    {
      VectF r = aPos + mAdlerPos;
      mAdler.render(r);
    }
  }
}

public class LevelSelect : ScrollElement
{
	public const int PAGEX = 554;
	public const int PAGEY = 904;
	public const int PAGEX_1 = 600;
	public const int PAGEY_1 = 800;

  public const int mGridX = 3;
  public const int mGridY = 4;

  /// <summary>
  /// Grid layout: the first tile sits at (39, 39), with gaps of 41 pixels between columns and 40
  /// between rows.
  /// </summary>
  const float mRx0 = 39.0f;
  const float mRdx = 41.0f;
  const float mRy0 = 39.0f;
  const float mRdy = 40.0f;

  private Sprite mBackground;
  private Sprite mLockX;
  public int mNdx;
  // 0 -- Level
  // otherwise -- Purchasable pack
  private int mType;
  private List<LevelRect> mRectList;

  private bool mLocked = true;

	private int mPackNdx = -1;
	private int mSkinNdx = -1;
	private int mButtonState;
	private Sprite mButtonBuy;
  private Sprite mButtonOwned;
  /// <summary>
  /// Center of the buy or owned button relative to the page's top left, which works out to (300,
  /// 669).
  /// </summary>
  private VectF mButtonPos = new VectF(300.0f, 100.0f + 240.0f + 329.0f); // Legacy code
  private Sprite mIcon;
  private bool mBuyInProgress;

  // Dtor
  ~LevelSelect()
  {
    mBackground = null;
  }

  // Render
  //  aBase - Position of object (top left of object in special cases like dialogs and boxes)
  //  aScroller - Underlaying scroller
	public void render(VectF aBase, Scroller aScroller)
  {
    mBackground.render(aBase);

    if (mType == 0)
    {
    if (mLocked)
    {
      VectF ls = new VectF(aBase);
      ls.mX += mRx0;
      ls.mY += mRy0;
      mLockX.render(ls);
    }
    foreach (LevelRect rect in mRectList)
    {
      VectF pos = aBase + rect.mPos;
      rect.render(pos);
    }
    }
    else
    {
			VectF pos = aBase + new VectF(300, 446);
			mIcon.render(pos);

			UniFont fontSmall = Game.mGame.mFont;
			UniFont fontBig = Game.mGame.mFontBig;

			PurchaseItemInfo item = BladeInAppPurchase.getItemInfo(mPackNdx);

			if (item != null)
			{
				pos = aBase + mButtonPos;

				VectF titlePos = new VectF(300, 80);

				pos = aBase + titlePos;
				// Pack 4 draws its title in the small font, and every other pack uses the big
				// font.
				if (mNdx == 4)
				{
					fontSmall.write(pos, item.title, Align.Center);
				}
				else
				{
					fontBig.write(pos, item.title, Align.Center);
				}

				int margin = 30;
				pos.set(aBase);
				pos.mX += margin;
				pos.mY += 180;
				VectF size = new VectF(PAGEX_1 - 2 * margin, 400);
				fontSmall.write(pos, size, item.description, Align.Center);

				if (mButtonState == 1)
				{
					pos = aBase + mButtonPos;
					mButtonOwned.render(pos);
				}
				else if (mButtonState == 0)
				{
					titlePos.set(300, 565);
					pos = aBase + titlePos;
					fontSmall.write(pos, "Price: " + item.price, Align.Center);

					pos = aBase + mButtonPos;

					// The buy button is hidden while any purchase is in progress. Once no purchase
					// is running, a purchase started from this page is treated as finished, and
					// the button switches to owned if the pack's bit is now set; otherwise it
					// stays in buy mode.
					if (!BladeInAppPurchase.isBuyingInProgress())
					{
						if (mBuyInProgress)
						{
							if ((Game.mSavedData.mPurchases & (1 << mPackNdx)) != 0)
							{
								mButtonState = 1;
								mBuyInProgress = false;
							}
						}

						mButtonBuy.render(pos);
					}
				}
			}
			else
			{
				VectF posy = new VectF(300.0f, 150.0f);
				pos = aBase + posy;

				fontSmall.write(pos, "Purchase unavailable.", Align.Center);
				pos.mY += fontSmall.getFontHeight();
				fontSmall.write(pos, "Please try later.", Align.Center);
			}
		}
  }

  // Touch
  //  aRelPos - Position of touch
  //  aScroller - Underlying scroller
  public void touched(VectF aRelPos, Scroller aScroller)
  {
    if (mType == 0)
    {
      foreach (LevelRect rect in mRectList)
      {
        // The bounds are strict, so a tap exactly on a tile edge misses it.
        if (aRelPos.mX > rect.mPos.mX && aRelPos.mX < rect.mPos.mX + LevelRect.mSizeX &&
            aRelPos.mY > rect.mPos.mY && aRelPos.mY < rect.mPos.mY + LevelRect.mSizeY)
        {
          Game.mGame.playSFX(SFX.Huss);

          // On a locked page, pages 5 and 6 both request stage 1010, while any other page requests
          // 1000 plus the page index, so page 2 requests 1002. On an unlocked page the tile's
          // level index is requested.
          if (mLocked)
          {
            if ((mNdx == 5) || (mNdx == 6))
            {
              BladeGame.mRequestedStage = 1010;
            }
            else
            {
              BladeGame.mRequestedStage = 1000 + mNdx;
            }
          }
          else
          {
            BladeGame.mRequestedStage = rect.mNdx;
          }

          // Only the first tile hit is handled.
          break;
        }
      }
    }
    else
    {
      if (mButtonState == 0)
			{
				// Check if button buy button was clicked
				float wd2 = mButtonBuy.mWidth/2;
				// The button sprite is center-offset, so the hit area is its width and height
				// centered on mButtonPos.
				if (aRelPos.mX > (mButtonPos.mX - wd2) && aRelPos.mX < (mButtonPos.mX + wd2))
				{
					float hi2 = mButtonBuy.mHeight/2;
					if (aRelPos.mY > (mButtonPos.mY - hi2) && aRelPos.mY < (mButtonPos.mY + hi2))
					{
						if (!BladeInAppPurchase.isBuyingInProgress())
						{
							BladeInAppPurchase.buyItem(mPackNdx);
							// This flag lets render notice when the purchase finishes and switch
							// the button to owned.
							mBuyInProgress = true;
						}
					}
				}
			}
		}
  }

  // Special
  //  aScroller - Underlaying scroller
	public bool special(Scroller aScroller)
  {
    // Always returns false.
    return false;
  }


  public int getType()
  {
    return mType;
  }



  // Setup
  //  aPage - Which level box this is
  //  aType - What kind of message this is
  public void setup(int aPage, int aType, bool aLocked)
  {
    mType = aType;
    mNdx = aPage;

    if (mType == 0)
    {
      mLocked = aLocked;
      mBackground = new Sprite();

			// Page sprite names are one-based, so page 0 loads "Page1".
			string name = string.Format("Page{0}", mNdx + 1);
			mBackground.loadSprite(name, 0);
			mBackground.setOffsetTopLeft();

			if (mLocked)
			{
				mLockX = new Sprite();
				mLockX.loadSprite("PageClosed", 0);
				mLockX.setOffsetTopLeft();
			}

			mRectList = new List<LevelRect>();
      for (int i = 0; i < mGridX * mGridY; i++)
      {
				// Level index is page times 12 plus i. For page 1 and i 4 this is 16, in column 1
				// and row 1, at x = 39 + 1 * (127 + 41) = 207 and y = 39 + 1 * (171 + 40) = 250.
				LevelRect rect = new LevelRect(mNdx * mGridX * mGridY + i);
        float tilex = mRx0 + (i % mGridX) * (LevelRect.mSizeX + mRdx);
        float tiley = mRy0 + (i / mGridX) * (LevelRect.mSizeY + mRdy);
        rect.mPos.set(tilex, tiley);
        mRectList.Add(rect);
      }
    }
    else
    {
      // For packs, aPage is the pack index, which selects the purchase bit and the icon. aLocked
      // is ignored.
      mPackNdx = aPage;
      // Only packs 2 and 3 get a skin index, and the rest keep -1.
      if (aPage == 2) // SKIN_EXTRAS_DRAGON Legacy code
      {
        mSkinNdx = 0; // SKIN_HOTD
      }
      else if (aPage == 3) // SKIN_EXTRAS_CROWN Legacy code
      {
        mSkinNdx = 1; // SKIN_GOLD
      }

      mBackground = new Sprite();
      mBackground.loadSprite("pack", 0);
      mBackground.setOffsetTopLeft();

      // Load the icon picture
      mIcon = new Sprite();

      // Pack indices outside 0 to 4 load no icon picture.
      switch (mPackNdx)
      {
        case 0:
          mIcon.loadSprite("pack_icon_1", 0);
          break;

        case 1:
          mIcon.loadSprite("pack_icon_2", 0);
          break;

        case 2:
          mIcon.loadSprite("pack_icon_dragon", 0);
          break;

        case 3:
          mIcon.loadSprite("pack_icon_gold", 0);
          break;

        case 4:
          mIcon.loadSprite("pack_icon_3", 0);
          break;
      }
      mIcon.setOffsetCenter();

      // Show in "Owned" mode if the pack is already purchased
      if ((Game.mSavedData.mPurchases & (1 << mPackNdx)) != 0)
			{
				mButtonState = 1;
				mButtonOwned = new Sprite();
				mButtonOwned.loadSprite("extras_owned", 0);
				mButtonOwned.setOffsetCenter();
			}
			else
			{
				// Both sprites are loaded so that render can switch to the owned button after a
				// purchase completes.
				mButtonBuy = new Sprite();
				mButtonBuy.loadSprite("extras_buy", 0);
				mButtonBuy.setOffsetCenter();
				mButtonOwned = new Sprite();
				mButtonOwned.loadSprite("extras_owned", 0);
				mButtonOwned.setOffsetCenter();
			}
    }
  }
}
