/// <summary>
/// One entry of the coroutine statistics handed to OnCoStatsBroadcast and OnCoStatsAnalyzer2File.
/// </summary>
public class CoroutineActivity
{
}
