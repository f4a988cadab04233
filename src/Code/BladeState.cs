/// <summary>
/// Blade states; Max equals the count of states listed before it.
/// </summary>
public enum BladeState
{
    NOP,
    Wait,
    Controlled,
    Locked,
    Hit,
    Auto,
    Max
}
