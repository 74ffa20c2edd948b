/// <summary>
/// Defines two modes by value: DONT_REQUIRE_LISTENER is 0 and REQUIRE_LISTENER is 1.
/// </summary>
public enum MessengerMode
{
	DONT_REQUIRE_LISTENER = 0,
	REQUIRE_LISTENER = 1,
}
