/// <summary>
/// Handler signature that takes an eNetCmd and a UsCmd and returns a bool.
/// </summary>
public delegate bool UsCmdHandler(eNetCmd cmd, UsCmd c);
