/// <summary>
/// Plain data holders for points, a swept circle and a collision result. CircleData keeps a
/// circle's radius and its current and previous centers. setBox turns these into an axis-aligned
/// box that covers the circle at both centers, so mRadius, mCenterF and mPrevCenterF must be set
/// before it is called.
/// </summary>
public class PointSimple
{
	public float mX;
	public float mY;
}

public class XPoint
{
  public float mX;
  public float mY;
  public bool mIsCutter;
}

public class CircleData
{
	public float mRadius;
	public float mRadius2;
  public VectF mCenterF = new VectF();
	public VectF mPrevCenterF = new VectF();
	public Box mBoxF = new Box();

  /// <summary>
  /// Each axis is handled on its own: the smaller center coordinate minus the radius gives the
  /// minimum, and the larger plus the radius gives the maximum. For example, radius 2 with previous
  /// x 5 and current x 1 gives minX -1 and maxX 7.
  /// </summary>
  public void setBox()
  {
    if (mCenterF.mX <= mPrevCenterF.mX)
    {
      mBoxF.mMinX = mCenterF.mX - mRadius;
      mBoxF.mMaxX = mPrevCenterF.mX + mRadius;
    }
    else
    {
      mBoxF.mMinX = mPrevCenterF.mX - mRadius;
      mBoxF.mMaxX = mCenterF.mX + mRadius;
    }
    if (mCenterF.mY <= mPrevCenterF.mY)
    {
      mBoxF.mMinY = mCenterF.mY - mRadius;
      mBoxF.mMaxY = mPrevCenterF.mY + mRadius;
    }
    else
    {
      mBoxF.mMinY = mPrevCenterF.mY - mRadius;
      mBoxF.mMaxY = mCenterF.mY + mRadius;
    }
  }
}

public class ExcludeResult
{
	public bool mIsCutter;
	public VectF mNewCenterF;
	public VectF mNormalF;
	public float mTimeF;
  
  public ExcludeResult()
  {
    mIsCutter = false;
    mNewCenterF = new VectF();
    mNormalF = new VectF();
    mTimeF = 0.0f;
  }
}
