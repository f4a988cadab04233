/// <summary>
/// Three button states; an unset field holds Wait, the zero value.
/// </summary>
enum ButtonState
{
    Wait,
    High,
    Hide
}
