/// <summary>
/// Console command handler signature that takes a string array of arguments and returns a bool.
/// </summary>
public delegate bool UsvConsoleCmdHandler(string[] args);
