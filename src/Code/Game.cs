/*
 * The MonoBehaviour that drives the game. Start builds the shared services, input slots and level
 * select. Then each Update reads touches and, depending on the mode, runs either the level-select
 * scroller or a stage, and OnPostRender draws the same mode. Positions are in game units, 768 ×
 * 1024 with y down, converted from screen pixels in readInput. A stage is chosen through
 * BladeGame.mRequestedStage, and play returns to the level select once BladeGame reports a clear.
 */
using System.Collections.Generic;
using UnityEngine;

public class Game : MonoBehaviour
{
    public static float mScreenX = 768.0f;
    public static float mScreenY = 1024.0f;
    /// <summary>
    /// A fixed step: every timer in the game counts 1/60 s per Update, whatever the real frame
    /// time.
    /// </summary>
    public static float DT = 1.0f / 60.0f;

    public static Game mGame;
    public static SavedData mSavedData;

    static System.Random mRandom = new System.Random();

    public static float fRnd()
    {
        return (float)mRandom.NextDouble();
    }

    const int MAX_INPUT = 10;
    const float PAGE_GAP = 60.0f;
    const int PACK_COUNT = 5;

    /// <summary>
    /// One slot per fingerId, kept across frames; a slot not reported this frame keeps its previous
    /// state.
    /// </summary>
    public InputData[] mInput;
    public UniFont mFont;
    public UniFont mFontBig;

    GameMode mMode = GameMode.NOP;
    Sfx mSfx;
    Scroller mScroller;
    int mLevelPages;

    void Start()
    {
        // Set first, so that code running later can reach the game through it.
        mGame = this;
        mSfx = new Sfx(gameObject);
        mFont = new UniFont("font_32_info", "font_32");
        mFontBig = new UniFont("font_64_info", "font_64");
        // Loaded before createLevelSelect, which reads purchases through isPageLocked.
        mSavedData = new SavedData();

        mInput = new InputData[MAX_INPUT];
        for (int i = 0; i < MAX_INPUT; i++)
        {
            mInput[i] = new InputData();
        }

        // The stage list is built only once per process, even if Start runs again.
        if (StageCreator.getStagecount() == 0)
        {
            StageCreator.init();
        }
        // Both constructors set their own static instance, which startStage uses.
        new RouteManager();
        new BladeGame();

        createLevelSelect();
        mMode = GameMode.StartMenu;
    }

    // Pages of 3 x 4 levels, then the purchasable packs; each Scroller gets a list of its own.
    void createLevelSelect()
    {
        List<ScrollElement> tElements = new List<ScrollElement>();
        int tPerPage = LevelSelect.mGridX * LevelSelect.mGridY;
        // Rounds up: 25 stages at 12 per page make 3 pages.
        mLevelPages = (StageCreator.getStagecount() + tPerPage - 1) / tPerPage;
        for (int i = 0; i < mLevelPages; i++)
        {
            LevelSelect tPage = new LevelSelect();
            tPage.setup(i, 0, isPageLocked(i));
            tElements.Add(tPage);
        }
        // Pack pages follow the level pages, so pack i is element mLevelPages + i.
        for (int i = 0; i < PACK_COUNT; i++)
        {
            LevelSelect tPack = new LevelSelect();
            tPack.setup(i, 1, false);
            tElements.Add(tPack);
        }
        mScroller = new Scroller(0, mScreenX, PAGE_GAP, tElements.Count,
            new VectF(LevelSelect.PAGEX, LevelSelect.PAGEY), (mScreenY - LevelSelect.PAGEY) / 2, tElements);
    }

    // Pages 5 and 6 come with level pack 1 (pack 0), page 7 with level pack 2 (pack 1).
    bool isPageLocked(int aPage)
    {
        if ((aPage == 5) || (aPage == 6))
        {
            // Bit 0 is set by BladeInAppPurchase.buyItem(0).
            return (mSavedData.mPurchases & (1 << 0)) == 0;
        }
        if (aPage == 7)
        {
            return (mSavedData.mPurchases & (1 << 1)) == 0;
        }
        return false;
    }

    void Update()
    {
        // Runs first, so grabs and button presses in this frame see the current touches.
        readInput();

        if (mMode == GameMode.StartMenu)
        {
            mScroller.execute();

            int tStage = BladeGame.mRequestedStage;
            // Cleared at once, so each request is acted on only once.
            BladeGame.mRequestedStage = -1;
            if (tStage >= 1000)
            {
                // Scrolls to the first pack page, which comes right after the level pages.
                mScroller.setBase(mLevelPages);
            }
            else if ((tStage >= 0) && (tStage < StageCreator.getStagecount()))
            {
                // Only a valid index starts a stage; -1 and out-of-range values are dropped.
                BladeGame.mBladeGame.startStage(tStage);
                mMode = GameMode.Play;
            }
        }
        else if (mMode == GameMode.Play)
        {
            if (BladeGame.mBladeGame.execute())
            {
                // Rebuilt so that the page locks follow the saved data as it is now.
                createLevelSelect();
                mMode = GameMode.StartMenu;
            }
        }
    }

    void OnPostRender()
    {
        if (mMode == GameMode.StartMenu)
        {
            mScroller.render();
        }
        else if (mMode == GameMode.Play)
        {
            Base.renderLayers(RenderLayer.LayerMax);
        }
    }

    void readInput()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            Touch tTouch = Input.GetTouch(i);
            // Touches with a fingerId outside 0 to 9 are ignored.
            if ((tTouch.fingerId < 0) || (tTouch.fingerId >= MAX_INPUT))
            {
                continue;
            }
            InputData tIn = mInput[tTouch.fingerId];
            // Converts pixels to game units and flips y: on a 1536 × 2048 screen, a touch at (768,
            // 2048) becomes (384, 0).
            float tX = tTouch.position.x * mScreenX / Screen.width;
            float tY = mScreenY - (tTouch.position.y * mScreenY / Screen.height);
            switch (tTouch.phase)
            {
                case TouchPhase.Began:
                    tIn.mState = TouchEvent.Begin;
                    // A new touch sets its start, previous and current positions, and clears the
                    // flag and end callback for its new owner.
                    tIn.mIStartPosX = tIn.mIPrevPosX = tIn.mIPosX = tX;
                    tIn.mIStartPosY = tIn.mIPosY = tY;
                    tIn.mUserFlag = 0;
                    tIn.mUserEndCallback = null;
                    break;
                case TouchPhase.Moved:
                // A still finger is also reported as Move, so the game can't tell the two apart.
                case TouchPhase.Stationary:
                    tIn.mState = TouchEvent.Move;
                    tIn.mIPrevPosX = tIn.mIPosX;
                    tIn.mIPosX = tX;
                    tIn.mIPosY = tY;
                    break;
                // For an ended or cancelled touch, the end callback runs with the last position
                // before the slot turns Cancel and its flag is freed.
                default:
                    tIn.mIPosX = tX;
                    tIn.mIPosY = tY;
                    if (tIn.mUserEndCallback != null)
                    {
                        tIn.mUserEndCallback.inputDone(tIn);
                    }
                    tIn.mState = TouchEvent.Cancel;
                    tIn.mUserFlag = 0;
                    tIn.mUserEndCallback = null;
                    break;
            }
        }
    }

    public void playSFX(SFX aSFX)
    {
        mSfx.playSFX(aSFX);
    }

    public void stopSFX(SFX aSFX)
    {
        mSfx.stopSFX((int)aSFX);
    }
}
