/*
 * Draws one textured quad with Graphics.DrawMeshNow. loadSprite must run first: it builds the
 * material and a four-corner mesh, then setOffsetCenter fills in the vertices. Size, anchor offset
 * and scale are baked into the vertices by writeOffset, and every offset, scale, frame and UV
 * change ends there. An optional strip animation keeps per-frame UVs, sizes and offsets, which
 * setFrameData applies.
 */
using UnityEngine;

public class Sprite
{
    /// <summary>
    /// Returns the anchor offset and the unscaled quad size, not the draw position; render takes
    /// the position as its argument.
    /// </summary>
    public PosSize getPosRect()
    {
        return new PosSize(mOX, mOY, mWidth, mHeight );
    }

    /// <summary>
    /// Corners run top-left, top-right, bottom-left, bottom-right; the UVs and the triangles 0-1-2
    /// and 2-1-3 built in loadSprite depend on that order.
    /// </summary>
    Vector3[] mVertices;
    Vector2[] mUV;
    int[] mTriangles;
    Vector3[] mNormals;
    Color[] mColors;
    Mesh mMesh;
    Material mMaterial;

    float mFullWidth;
    float mFullHeight;

    public float mWidth;
    public float mHeight;

    float mRotation;
    Quaternion mRotate;

    float mScaleX = 1.0f;
    float mScaleY = 1.0f;
    /// <summary>
    /// Anchor offset in unscaled pixels; writeOffset multiplies it by the scale, so the same anchor
    /// point holds at any scale.
    /// </summary>
    public float mOX;
    public float mOY;

    /// <summary>
    /// A value of 1 means mFrameData stays null and setFrameData does nothing.
    /// </summary>
    int mFrames = 1;
    FrameData[] mFrameData;
    int mActFrame;

    public void loadSprite(string aName, int aMode)
    {
        // A missing resource gives a null texture: the sizes become zero and isOk reports false.
        // Mode 0 picks the transparent shader and any other mode the opaque one.
        Texture2D tTexture = (Texture2D)Resources.Load(aName, typeof(Texture2D));
        mMaterial = new Material(Shader.Find(aMode == 0 ? "Unlit/Transparent" : "Unlit/Texture"));
        mMaterial.mainTexture = tTexture;

        mFullWidth = (tTexture != null) ? tTexture.width : 0;
        mFullHeight = (tTexture != null) ? tTexture.height : 0;
        mWidth = mFullWidth;
        mHeight = mFullHeight;

        mVertices = new Vector3[4];
        mUV = new Vector2[] { new Vector2(0, 1), new Vector2(1, 1), new Vector2(0, 0), new Vector2(1, 0) };
        mTriangles = new int[] { 0, 1, 2, 2, 1, 3 };
        mNormals = new Vector3[4];
        mColors = new Color[4];
        for (int i = 0; i < 4; i++)
        {
            mNormals[i] = -Vector3.forward;
            mColors[i] = Color.white;
        }

        mMesh = new Mesh();
        mMesh.vertices = mVertices;
        mMesh.uv = mUV;
        mMesh.triangles = mTriangles;
        mMesh.normals = mNormals;
        mMesh.colors = mColors;
        // The vertices stay zero until setOffsetCenter runs writeOffset(0, 0), which centres the
        // quad on the draw position.
        setRotation(0);
        setOffsetCenter();
    }

    public void render(VectF aPos)
    {
        Vector3 tPos = new Vector3();
        tPos.x = aPos.mX;
        // y is negated, so a larger aPos.mY draws lower, while the mesh itself keeps y pointing
        // up; the depth is fixed at 50.
        tPos.y = -aPos.mY;
        tPos.z = 50.0f;
        mMaterial.SetPass(0);

        Graphics.DrawMeshNow(mMesh, tPos, mRotate);
    }

    public bool isOk()
    {
        return mMaterial.mainTexture != null;
    }

    public void setRotation(float aAlpha)
    {
        // Converts radians to degrees: Mathf.PI / 2 gives 90, applied about the negative z axis.
        mRotation = (aAlpha * 180.0f) / Mathf.PI;
        mRotate = Quaternion.AngleAxis(mRotation, -Vector3.forward);
    }

    public void setOffsetBottomLeft()
    {
        // An offset of (w/2, h/2) puts corner 2, the bottom-left one, on the draw position: x =
        // -w/2 + w/2 = 0. For an animated sprite only the frame table changes, and it takes effect
        // at the next setFrameData, for example through setFrame.
        if (mFrames == 1)
        {
            writeOffset(
                    mFullWidth / 2.0f,
                    mFullHeight / 2.0f);
        }
        else
        {
            for (int i = 0; i < mFrames; i++)
            {
                mFrameData[i].mOffsetX = mFrameData[i].mWidth / 2.0f;
                mFrameData[i].mOffsetY = mFrameData[i].mHeight / 2.0f;
            }
        }
    }

    public void setOffsetTopLeft()
    {
        if (mFrames == 1)
        {
            writeOffset(
                                   mFullWidth / 2.0f,
                                   -mFullHeight / 2.0f);
        }
        else
        {
            for (int i = 0; i < mFrames; i++)
            {
                mFrameData[i].mOffsetX = mFrameData[i].mWidth / 2.0f;
                mFrameData[i].mOffsetY = -mFrameData[i].mHeight / 2.0f;
            }
        }
    }

    public void setOffsetCenter()
    {
        if (mFrames == 1)
        {
            writeOffset(
                    0,
                    0);
        }
        else
        {
            for (int i = 0; i < mFrames; i++)
            {
                mFrameData[i].mOffsetX = 0;
                mFrameData[i].mOffsetY = 0;
            }
        }
    }

    public void setOffset(float aOX, float aOY)
    {
        // Unlike the presets, this applies the offset at once as well as storing it in every
        // frame.
        if (mFrames > 1)
        {
            for (int i = 0; i < mFrames; i++)
            {
                mFrameData[i].mOffsetX = aOX;
                mFrameData[i].mOffsetY = aOY;
            }
        }
        writeOffset(aOX, aOY);
    }

    /// <summary>
    /// Example: size 64x32, scale 2 and offset (32, 16) give half sizes 64 and 32 plus a scaled
    /// offset of (64, 32), so corner 0 is (0, 64) and corner 3 is (128, 0). The array is assigned
    /// again because the mesh keeps its own copy, and the bounds are recomputed to follow the new
    /// corners.
    /// </summary>
    void writeOffset(float aOX, float aOY)
    {
        mOX = aOX;
        mOY = aOY;

        float tW = (mScaleX * mWidth);
        float tH = (mScaleY * mHeight);

        mVertices[0].x = (-0.5f * tW) + (mOX * mScaleX);
        mVertices[0].y = (0.5f * tH) + (mOY * mScaleY);

        mVertices[1].x = (0.5f * tW) + (mOX * mScaleX);
        mVertices[1].y = (0.5f * tH) + (mOY * mScaleY);

        mVertices[2].x = (-0.5f * tW) + (mOX * mScaleX);
        mVertices[2].y = (-0.5f * tH) + (mOY * mScaleY);

        mVertices[3].x = (0.5f * tW) + (mOX * mScaleX);
        mVertices[3].y = (-0.5f * tH) + (mOY * mScaleY);

        mMesh.vertices = mVertices;

        mMesh.RecalculateBounds();
    }

    public void setScale(float aSX, float aSY)
    {
        mScaleX = aSX;
        mScaleY = aSY;
        writeOffset(mOX, mOY);
    }

    public void setAnimHorizontalTiled(int aTileX)
    {
        if (aTileX < 2)
        {
            return;
        }
        mFrames = aTileX;

        if (mFrames > 1)
        {
            mFrameData = new FrameData[mFrames];
            if (mFrameData != null)
            {
                // The frames are equal columns: a 256-pixel-wide strip with 4 tiles gives 64-pixel
                // frames, and frame 2 spans U 0.5 to 0.75.
                float tUVWidth = 1.0f / mFrames;
                float tLocWidth = mFullWidth / mFrames;
                for (int i = 0; i < mFrames; i++)
                {
                    mFrameData[i] = new FrameData();
                    if (mFrameData[i] != null)
                    {
                        mFrameData[i].mU0 = tUVWidth * i;
                        mFrameData[i].mV0 = 0;
                        mFrameData[i].mU1 = tUVWidth * (i + 1);
                        mFrameData[i].mV1 = 1;
                        mFrameData[i].mWidth = tLocWidth;
                        mFrameData[i].mHeight = mFullHeight;
                        // Offsets reset to zero here, so offset presets must be called after this
                        // method to reach the frames.
                        mFrameData[i].mOffsetX = 0;
                        mFrameData[i].mOffsetY = 0;
                    }
                }
                setFrameData();
            }
            else
            {
                mFrames = 1;
            }
        }
    }

    void setFrameData()
    {
        // Copies the active frame's UVs (V1 on top), its size and then its offset, which rebuilds
        // the vertices.
        if (mFrames > 1)
        {
            mUV[0].x = mFrameData[mActFrame].mU0;
            mUV[0].y = mFrameData[mActFrame].mV1;
            mUV[1].x = mFrameData[mActFrame].mU1;
            mUV[1].y = mFrameData[mActFrame].mV1;
            mUV[2].x = mFrameData[mActFrame].mU0;
            mUV[2].y = mFrameData[mActFrame].mV0;
            mUV[3].x = mFrameData[mActFrame].mU1;
            mUV[3].y = mFrameData[mActFrame].mV0;

            mWidth = mFrameData[mActFrame].mWidth;
            mHeight = mFrameData[mActFrame].mHeight;

            mMesh.uv = mUV;

            writeOffset(
                mFrameData[mActFrame].mOffsetX,
                mFrameData[mActFrame].mOffsetY);
        }
    }

    /// <summary>
    /// Shows any texture rectangle and leaves the frame table untouched; on an animated sprite the
    /// next setFrameData replaces it.
    /// </summary>
    public void setUVData(float aU0, float aV0, float aU1, float aV1, float aWidth, float aHeight, float aOX, float aOY)
    {
        mUV[0].x = aU0;
        mUV[0].y = aV1;
        mUV[1].x = aU1;
        mUV[1].y = aV1;
        mUV[2].x = aU0;
        mUV[2].y = aV0;
        mUV[3].x = aU1;
        mUV[3].y = aV0;
        
        mWidth = aWidth;
        mHeight = aHeight;
        
        mMesh.uv = mUV;

        writeOffset(aOX, aOY);
    }

    /// <summary>
    /// Mirrors the image by swapping left and right U; any later setFrameData or setUVData writes
    /// unflipped UVs.
    /// </summary>
    public void flipX()
    {
        float tTmp = mUV[0].x;
        mUV[0].x = mUV[1].x;
        mUV[1].x = tTmp;
        tTmp = mUV[2].x;
        mUV[2].x = mUV[3].x;
        mUV[3].x = tTmp;
        mMesh.uv = mUV;

        writeOffset(mOX, mOY);
    }

    public void setFrame(int aFrame)
    {
        // Negative frames are ignored and too-large ones clamp to the last frame, e.g. setFrame(9)
        // on 4 frames gives 3.
        if( aFrame < 0 )
        {
            return;
        }
        if (aFrame < mFrames)
        {
            mActFrame = aFrame;
        }
        else
        {
            mActFrame = mFrames - 1;
        }
        setFrameData();
    }

    public int getFrame()
    {
        return mActFrame;
    }

    public void increment()
    {
        // Stops at the last frame, whereas incrementL wraps around and goes from frame 3 of 4 to
        // 0.
        mActFrame++;
        if (mActFrame >= mFrames)
        {
            mActFrame = mFrames - 1;
        } 
        setFrameData();
    }

    public void incrementL()
    {
        mActFrame++;
        if (mActFrame >= mFrames)
        {
            mActFrame = 0;
        } 
        setFrameData();
    }

    public void decrement()
    {
        mActFrame--;
        if (mActFrame < 0)
        {
            mActFrame = 0;
        } 
        setFrameData();
    }

    public void decrementL()
    {
        mActFrame--;
        if (mActFrame < 0)
        {
            mActFrame = mFrames -1;
        } 
        setFrameData();
    }

    public void getColorInfo(Sprite aDest)
    {
        // Only aDest's mesh changes; aDest's own color array keeps its old values, and its
        // setAlpha reads from that array.
        aDest.mMesh.colors = mColors;
    }

    public void colorize(float aR, float aG, float aB, float aA)
    {
        mColors[0] = new Color(aR, aG, aB, aA);
        mColors[1] = new Color(aR, aG, aB, aA);
        mColors[2] = new Color(aR, aG, aB, aA);
        mColors[3] = new Color(aR, aG, aB, aA);
        mMesh.colors = mColors;
    }

    public void setAlphaFade(float aAlpha)
    {
        // Sets RGB to the alpha value as well, so 0.5 gives (0.5, 0.5, 0.5, 0.5) and any tint is
        // lost.
        colorize(aAlpha, aAlpha, aAlpha, aAlpha);
    }

    public void setAlpha(float aAlpha)
    {
        colorize(mColors[0].r, mColors[0].g, mColors[0].b, aAlpha);
    }
}
