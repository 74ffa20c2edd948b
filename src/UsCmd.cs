/// <summary>
/// A command handed to a UsCmdHandler.
/// </summary>
public class UsCmd
{
}
