/// <summary>
/// Empty internal class that declares no members.
/// </summary>
internal class WaitForSecend
{
}
