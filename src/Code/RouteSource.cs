/// <summary>
/// Value type of six public fields, copied whole on each assignment.
/// </summary>
struct RouteSource
{
    public int mSI;
    public uint mSE;
    public float mSV;
    public uint mRI;
    public uint mRE;
    public float mRV;
}
