/// <summary>
/// Button kinds, numbered from one, so Double has the value 2.
/// </summary>
public enum ButtonType
{
    Single = 1,
    Double
}
