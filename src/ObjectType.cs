/// <summary>
/// Plain four-value enum; this file holds no logic using it.
/// </summary>
public enum ObjectType
{
    None,
    Horizontal,
    Vertical,
    Universal,
}
