/// <summary>
/// Four stage colours, each a distinct bit: 1, 2, 4 and 8.
/// </summary>
public enum STAGE_COLOR
{
    YELLOW = 1,
    GREEN = 2,
    RED = 4,
    PURPLE = 8
}
