/// <summary>
/// Touch event kinds numbered from 1, so a zero value names none.
/// </summary>
public enum TouchEvent
{
    Begin = 1,
    Move,
    Cancel
}
