/// <summary>
/// Holds a rectangle's position and size in four public floats, all set by the constructor.
/// </summary>
public class PosSize
{
    public float mX;
    public float mY;
    public float mWidth;
    public float mHeight;

    public PosSize(float aX, float aY, float aWidth, float aHeight)
    {
        mX = aX;
        mY = aY;
        mWidth = aWidth;
        mHeight = aHeight;
    }
}
