/// <summary>
/// The arguments of a LogTargetHandler.
/// </summary>
public class LogEventArgs : System.EventArgs
{
}
