/*
 * Draws text from a bitmap font. The constructor parses an XML glyph description into static
 * loading buffers, loads the glyph texture into one shared Sprite, turns each glyph's pixel
 * rectangle into UVs and builds a table indexed by character code. For each letter, that sprite is
 * reconfigured with setUVData and rendered, so letters are drawn one after another. Codes without
 * a glyph are drawn as the space glyph, code 32. The boxed write overload uses getLine to break
 * text into lines that fit a width.
 */
using System.Xml;
using UnityEngine;

/// <summary>
/// Horizontal alignment for the write overloads; Left is also the zero value.
/// </summary>
public enum Align
{
    Left,
    Center,
    Right
}

/// <summary>
/// mLoadingNdx counts the char elements stored so far during parsing.
/// </summary>
public class FontInfo
{
    public int mCharCount;
    public int mCharBase;
    public int mLineHeight;
    public int mLoadingNdx;

    public FontInfo()
    {
        mCharCount = 0;
        mCharBase = 0;
        mLineHeight = 0;
        mLoadingNdx = 0;
    }
}

public class CharInfo
{
    public int     mId;
    public int     mPage;
    public int     mChnl;
    public int     mXAdvance;
    public int     mX;
    public int     mY;
    public int     mXOffset;
    public int     mYOffset;
    public int     mWidth;
    public int     mHeight;
    public float    mU0;
    public float    mV0;
    public float    mU1;
    public float    mV1;
    public Sprite   mSprite;
}

public class UniFont
{
    /// <summary>
    /// parseFontDescXML fills these and the end of the constructor clears them, so they hold data
    /// only during one construction.
    /// </summary>
    static FontInfo mLoadingFont;
    static CharInfo[] mLoadingChars;

    private bool mOK;
    private string  mFontSpriteName;
    private Sprite     mSprite;
    private int     mCharCount;
    private int     mCharBase;
    private int     mLineHeight;
    private int     mMaxCharId;

    /// <summary>
    /// mOwnCharInfo holds the glyphs in file order; mCharVect indexes the same objects by character
    /// code, with null where a code has no glyph.
    /// </summary>
    private CharInfo[]  mOwnCharInfo;
    private CharInfo[]  mCharVect;

    /// <summary>
    /// Extra pixels added to each letter's advance; zero unless setGapX changes it.
    /// </summary>
    private int     mGapX;

    public UniFont(string aFontInfoName, string aFontGfxName)
    {
        mOK = false;
        mOwnCharInfo = null;
        mCharVect = null;
        mCharCount = 0;
        mCharBase = 0;
        mLineHeight = 0;
        mGapX = 0;

        // If parsing or texture loading fails, mOK stays false: write(aPos, aString) and the boxed
        // write then return at once, and getTextWidth returns 0.
        if (parseFontDescXML(aFontInfoName))
        {
            mSprite = new Sprite();
            if (mSprite != null)
            {
                mSprite.loadSprite(aFontGfxName, 0);
                if (mSprite.isOk())
                {
                    mFontSpriteName = aFontGfxName;
                    mOwnCharInfo = mLoadingChars;
                    mLoadingChars = null;
                    mCharCount = mLoadingFont.mCharCount;
                    mCharBase = mLoadingFont.mCharBase;
                    mLineHeight = mLoadingFont.mLineHeight;

                    // Pixel rectangles become UVs, with v flipped because font y counts from the
                    // top. On a 256x256 texture, a 16x32 glyph at x 64, y 0 gets U 0.25 to 0.3125
                    // and V 0.875 to 1.
                    float tFX = 1.0f / mSprite.mWidth;
                    float tFY = 1.0f / mSprite.mHeight;

                    mMaxCharId = 0;

                    for (int i = 0; i < mCharCount; i++)
                    {
                        mOwnCharInfo[i].mU0 = mOwnCharInfo[i].mX * tFX;
                        mOwnCharInfo[i].mU1 = (mOwnCharInfo[i].mX + mOwnCharInfo[i].mWidth) * tFX;
                        mOwnCharInfo[i].mV1 = 1.0f - (mOwnCharInfo[i].mY * tFY);
                        mOwnCharInfo[i].mV0 = 1.0f - ((mOwnCharInfo[i].mY + mOwnCharInfo[i].mHeight) * tFY);
                        if (mOwnCharInfo[i].mId > mMaxCharId)
                        {
                            mMaxCharId = mOwnCharInfo[i].mId;
                        }
                    }
                    // The table holds the largest id plus one entry, so the highest code is itself
                    // a valid index.
                    mCharVect = new CharInfo[mMaxCharId + 1];
                    for (int i = 0; i < mMaxCharId; i++)
                    {
                        mCharVect[i] = null;
                    }
                    for (int i = 0; i < mCharCount; i++)
                    {
                        // With duplicate ids, the later entry wins.
                        mCharVect[mOwnCharInfo[i].mId] = mOwnCharInfo[i];
                    }
                    // The space glyph's width is forced to a third of the line height, e.g. 30
                    // gives 10. Every fallback to code 32 needs this glyph to exist.
                    if (mCharVect[32] != null)
                    {
                        mCharVect[32].mWidth = mLineHeight / 3;
                    }

                    mOK = true;
                }
            }
        }
        // The static buffers are cleared whatever the outcome.
        mLoadingFont = null;
        mLoadingChars = null;
    }

    public bool isOK()
    {
        return mOK;
    }

    public void write(VectF aPos, string aString, Align aAlign = Align.Left)
    {
        if (!mOK)
        {
            return;
        }

        VectF tPos = new VectF(aPos);
        // Right alignment shifts the start left by the full text width; centre alignment shifts it
        // by half, using integer division, so a width of 75 shifts by 37.
        if (aAlign != Align.Left)
        {
            int tW = getTextWidth(aString);
            if (aAlign == Align.Center)
            {
                tW = tW / 2;
            }
            tPos.mX -= tW;
        }

        int tC = 0;
        VectF tP = new VectF(tPos);
        while (tC < aString.Length)
        {
            uint tL = utf8GetLetter(aString, tC);
            if (tL > mMaxCharId)
            {
                tL = 32;
            }
            else
            {
                if (mCharVect[tL] == null)
                {
                    tL = 32;
                }
            }
            // An x offset of half the width puts the glyph's left edge on the pen. The y offset
            // puts its top edge mYOffset pixels below the pen: height 20 and yoffset 5 give an
            // offset of -15, so the quad spans -5 to -25 in mesh y.
            mSprite.setUVData(
                 mCharVect[tL].mU0, mCharVect[tL].mV0, mCharVect[tL].mU1, mCharVect[tL].mV1,
                 mCharVect[tL].mWidth, mCharVect[tL].mHeight,
                 mCharVect[tL].mWidth / 2, -mCharVect[tL].mYOffset - (mCharVect[tL].mHeight / 2));
            tP.mX = tPos.mX + (mCharVect[tL].mXOffset) + mGapX;
            mSprite.render(tP);
            // This is the same advance getTextWidth sums (width plus xoffset plus gap), so aligned
            // text ends where the measurement says.
            tPos.mX += mCharVect[tL].mWidth + mCharVect[tL].mXOffset + mGapX;
            tC = utf8SkipLetter(aString, tC);
        }
    }

    public void write(VectF aPos, string aString, float aAlpha, Align aAlign = Align.Left)
    {
        // The sprite's RGB is kept; afterwards alpha is set to 1, not to whatever it was before.
        mSprite.setAlpha(aAlpha);
        write(aPos, aString, aAlign);
        mSprite.setAlpha(1.0f);
    }

    /// <summary>
    /// Sums the letter advances: two glyphs of width 10 and xoffset 1 with a gap of 2 give 26.
    /// </summary>
    public int getTextWidth(string aString)
    {
        int tWidth = 0;
        if (mOK)
        {
            int tC = 0;
            while (tC < aString.Length)
            {
                uint tL = utf8GetLetter(aString, tC);
                if (tL > mMaxCharId)
                {
                    tL = 32;
                }
                else
                {
                    if (mCharVect[tL] == null)
                    {
                        tL = 32;
                    }
                }
                tWidth += mCharVect[tL].mWidth + mCharVect[tL].mXOffset + mGapX;
                tC = utf8SkipLetter(aString, tC);
            }
        }
        return tWidth;
    }

    public int getFontHeight()
    {
        return mLineHeight;
    }

    /// <summary>
    /// Draws wrapped text within aSize.mX, one line every mLineHeight pixels, and stops once the
    /// next line would start below aPos.mY + aSize.mY. With y 0, height 50 and line height 20,
    /// lines start at 0, 20 and 40, so the last one reaches 60.
    /// </summary>
    public void write(VectF aPos, VectF aSize, string aString, Align aAlign = Align.Left, float aAlpha = 1)
    {
        if (!mOK || aString == null)
        {
            return;
        }

        bool tIsAlphaSet = false;

        // Alpha is only changed when below 1, and it is reset to 1 at the end.
        if (aAlpha < 1.0f)
        {
            tIsAlphaSet = true;
            mSprite.setAlpha(aAlpha);
        }

        int tC = 0;
        int tNC = 0;
        int tW = (int)aSize.mX;
        int tLW;
        float tMaxY = aPos.mY + aSize.mY;
        VectF actPos = new VectF();

        do
        {
            // getLine returns the index just past the line and puts its width in tLW. A result of
            // zero ends drawing; it comes from text with only spaces left, or from a first letter
            // that is already too wide at index 0.
            tNC = getLine(aString, tC, tW, out tLW);
            if (tNC > 0)
            {
                VectF tP = new VectF();
                tP.mY = aPos.mY;
                if (aAlign == Align.Center)
                {
                    tP.mX = aPos.mX + ((aSize.mX - tLW) / 2.0f);
                }
                else
                    if (aAlign == Align.Right)
                {
                    tP.mX = aPos.mX + aSize.mX - tLW;
                }
                else
                {
                    tP.mX = aPos.mX;
                }

                // Leading spaces are skipped here as in getLine, so tLW, which excludes them,
                // matches what is drawn.
                bool atStart = true;

                while (tC < tNC)
                {
                    uint tL = utf8GetLetter(aString, tC);
                    if (atStart)
                    {
                        if (tL == 32)
                        {
                            tC = utf8SkipLetter(aString, tC);
                            continue;
                        }
                        else
                        {
                            atStart = false;
                        }
                    }

                    if( tL > mMaxCharId )
                    {
                        tL = 32;
                    }
                    else
                    {
                        if (mCharVect[tL] == null)
                        {
                            tL = 32;
                        }
                    }
                    mSprite.setUVData(
                         mCharVect[tL].mU0, mCharVect[tL].mV0, mCharVect[tL].mU1, mCharVect[tL].mV1,
                         mCharVect[tL].mWidth, mCharVect[tL].mHeight,
                         mCharVect[tL].mWidth / 2, -mCharVect[tL].mYOffset - (mCharVect[tL].mHeight / 2));
                    actPos.mX = tP.mX + (mCharVect[tL].mXOffset);
                    actPos.mY = tP.mY;
                    mSprite.render(actPos);
                    tP.mX += mCharVect[tL].mWidth + mCharVect[tL].mXOffset + mGapX;
                    tC = utf8SkipLetter(aString, tC);
                }
                aPos.mY += mLineHeight;

                if (aPos.mY > tMaxY)
                {
                    break;
                }
            }
            else
            {
                break;
            }
            // The next line starts at the break index, and getLine skips any spaces there.
            tC = tNC;
        } while (tC < aString.Length);

        if (tIsAlphaSet)
        {
            mSprite.setAlpha(1.0f);
        }
    }

    public void colorize(float aR, float aG, float aB)
    {
        mSprite.colorize(aR, aG, aB, 1.0f);
    }

    public void setGapX(int aGapX)
    {
        mGapX = aGapX;
    }

    /// <summary>
    /// Walks from aNdx past leading spaces, summing advances and remembering the last break point:
    /// either before a space or after the final letter. Once the sum reaches aWidth it returns that
    /// point; if no break point exists yet, it breaks before the letter that overflowed. With all
    /// advances 10 and width 35, "ab cd" records a break at the space (index 2, width 20); c brings
    /// the sum to 40, so it returns 2 with width 20.
    /// </summary>
    int     getLine( string aString, int aNdx, int aWidth, out int aLineWidth)
    {
        int tRetPos = aNdx;
        int tNPos = 0;
        int tW = 0;
        int tAW = 0;
        int tLW = 0;

        bool atStart = true;

        while (tRetPos < aString.Length)
        {
            uint tType = utf8GetLetter(aString, tRetPos);
            if (atStart)
            {
                if (tType == 32)
                {
                    tRetPos = utf8SkipLetter(aString, tRetPos);
                    continue;
                }
                else
                {
                    atStart = false;
                }
            }

            if (tType > mMaxCharId)
            {
                tType = 32;
            }
            else
            {
                if (mCharVect[tType] == null)
                {
                    tType = 32;
                }
            }
            int tL = mCharVect[tType].mWidth + mCharVect[tType].mXOffset + mGapX;
            tW += tL;

            // The test is >=, so a line exactly aWidth wide does not fit: at width 20, "ab" yields
            // only "a".
            if (tW >= aWidth)
            {
                if (tAW == 0)
                {
                    // A word wider than the box: break it before the letter that doesn't fit
                    tAW = tRetPos;
                    tLW = tW - tL;
                }
                break;
            }
            tNPos = utf8SkipLetter(aString, tRetPos);
            if (tType == 32 || tNPos >= aString.Length)
            {
                if (tNPos >= aString.Length)
                {
                    tAW = tNPos;                                     // falls ' ' das letzte ist
                    tLW = tW;
                }
                else
                {
                    tAW = tRetPos;                                   //letztes Ausgabezeichen vor dem ' '
                    tLW = tW - tL;
                }
            }
            tRetPos = tNPos;
        }
        aLineWidth = tLW;
        tRetPos = tAW;
        return tRetPos;
    }

    /// <summary>
    /// Reads every font element: common gives the base and line height, chars gives the count and
    /// allocates the array, and each char child fills the next slot. Success means a positive line
    /// height. A missing attribute or a non-integer value throws, and the exception leaves the
    /// constructor.
    /// </summary>
    private bool parseFontDescXML(string aFontInfoName)
    {
        mLoadingFont = new FontInfo();
        XmlDocument tXML = new XmlDocument();
        TextAsset tas = (TextAsset)Resources.Load(aFontInfoName, typeof(TextAsset));
        tXML.LoadXml(tas.text);
        XmlNodeList fonts = tXML.GetElementsByTagName("font");
        foreach (XmlNode font in fonts)
        {
            XmlNodeList fontinfo = font.ChildNodes;
            foreach (XmlNode info in fontinfo)
            {
                if (info.Name == "common")
                {
                    mLoadingFont.mCharBase = int.Parse(info.Attributes["base"].Value);
                    mLoadingFont.mLineHeight = int.Parse(info.Attributes["lineHeight"].Value);
                }
                else
                    if (info.Name == "chars")
                    {
                        mLoadingFont.mCharCount = int.Parse(info.Attributes["count"].Value);
                        mLoadingChars = new CharInfo[mLoadingFont.mCharCount];
                        XmlNodeList chars = info.ChildNodes;
                        foreach (XmlNode chr in chars)
                        {
                            if (chr.Name == "char")
                            {
                                int tNdx = mLoadingFont.mLoadingNdx++;
                                mLoadingChars[tNdx] = new CharInfo();
                                mLoadingChars[tNdx].mId = int.Parse(chr.Attributes["id"].Value);
                                mLoadingChars[tNdx].mPage = int.Parse(chr.Attributes["page"].Value);
                                mLoadingChars[tNdx].mChnl = int.Parse(chr.Attributes["chnl"].Value);
                                mLoadingChars[tNdx].mXAdvance = int.Parse(chr.Attributes["xadvance"].Value);
                                mLoadingChars[tNdx].mX = int.Parse(chr.Attributes["x"].Value);
                                mLoadingChars[tNdx].mY = int.Parse(chr.Attributes["y"].Value);
                                mLoadingChars[tNdx].mXOffset = int.Parse(chr.Attributes["xoffset"].Value);
                                mLoadingChars[tNdx].mYOffset = int.Parse(chr.Attributes["yoffset"].Value);
                                mLoadingChars[tNdx].mWidth = int.Parse(chr.Attributes["width"].Value);
                                mLoadingChars[tNdx].mHeight = int.Parse(chr.Attributes["height"].Value);
                            }
                        }
                    }
            }
        }
        return mLoadingFont.mLineHeight > 0;
    }

    /// <summary>
    /// Returns the UTF-16 code unit at the index, and utf8SkipLetter advances by one, so every code
    /// unit counts as one letter.
    /// </summary>
    uint utf8GetLetter(string aStr, int aNdx)
    {
        return aStr[aNdx];
    }

    int utf8SkipLetter(string aStr, int aNdx)
    {
        return aNdx + 1;
    }
}
