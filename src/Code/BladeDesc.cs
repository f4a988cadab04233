/// <summary>
/// Settings a stage script fills in before createBlade; Blade reads them once at construction and
/// copies both positions, so the descriptor can be reused afterwards.
/// </summary>
public class BladeDesc
{
    public float mScale = 1.0f;
    public VectF mPos0 = new VectF();
    public VectF mPos1 = new VectF();
    public float mRot0;
    public float mRot1;
    public RenderLayer mLayer = RenderLayer.Layer1;
    public float mLockTime;
    public float mMoveBackTime = 1.0f;
    public float mLocked;
    public bool mAuto;
    public bool mSilent;
    public bool mFlip;
    public float mJustRot;
}
