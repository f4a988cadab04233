/// <summary>
/// One touch's state, starting as Cancel: its current, start and previous positions, a claim flag
/// and an end callback.
/// </summary>
public class InputData
{
    public TouchEvent mState = TouchEvent.Cancel;

    public float mIPosX;
    public float mIPosY;
    public float mIStartPosX;
    public float mIStartPosY;
    public float mIPrevPosX;

    // 0 -- free, 7 -- held by the scroller, 1 -- taken
    public int mUserFlag;

    public InputDataCallback mUserEndCallback;
}
