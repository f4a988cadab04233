/// <summary>
/// Blade kinds, with Base as the zero default and Max as their count.
/// </summary>
public enum BladeType
{
    Base,
    Guillotine,
    Pin,
    Sword,
    Bit,
    Max
}
