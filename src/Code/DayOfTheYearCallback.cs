/// <summary>
/// Delegate for a handler that is given a day as an int.
/// </summary>
public delegate void DayOfTheYearCallback(int aDay);
