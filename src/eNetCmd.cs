/// <summary>
/// The code of a command handed to a UsCmdHandler.
/// </summary>
public enum eNetCmd
{
}
