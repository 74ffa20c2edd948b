/// <summary>
/// Event-style handler signature that takes a sender object and LogEventArgs.
/// </summary>
public delegate void LogTargetHandler(object sender, LogEventArgs args);
