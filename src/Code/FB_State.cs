/// <summary>
/// Four internal states; an unset field holds Invalid, the zero value.
/// </summary>
enum FB_State
{
    Invalid,
    Inactive,
    Active,
    Done
}
