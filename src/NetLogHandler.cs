/// <summary>
/// Logging handler signature that takes a format string followed by any number of arguments.
/// </summary>
public delegate void NetLogHandler(string fmt, params object[] args);
