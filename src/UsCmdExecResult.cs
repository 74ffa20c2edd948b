/// <summary>
/// Outcome codes for running a command: Succ is 0, Failed is 1 and HandlerNotFound is 2.
/// </summary>
public enum UsCmdExecResult
{
	Succ		 = 0,
	Failed		 = 1,
	HandlerNotFound = 2,
}
