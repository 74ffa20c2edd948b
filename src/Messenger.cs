/// <summary>
/// An event bus keyed by event name, for events with no argument, one or two.
/// </summary>
public static class Messenger
{
    public static void AddListener(string eventType, Callback handler)
    {
        // Names are shared across all three Messenger classes; adding a handler of another arity
        // to a used name throws in Delegate.Combine.
        MessengerInternal.AddListener(eventType, handler);
    }

    public static void RemoveListener(string eventType, Callback handler)
    {
        // Removing the last handler leaves the name mapped to null, so a later required broadcast
        // throws as for a name never registered.
        MessengerInternal.RemoveListener(eventType, handler);
    }

    public static void Broadcast(string eventType, MessengerMode mode = MessengerMode.REQUIRE_LISTENER)
    {
        // With REQUIRE_LISTENER and no listener this throws InvalidOperationException; any other
        // mode skips the call through the null check.
        MessengerInternal.GetListeners<Callback>(eventType, mode)?.Invoke();
    }
}

public static class Messenger<T>
{
    public static void AddListener(string eventType, Callback<T> handler)
    {
        MessengerInternal.AddListener(eventType, handler);
    }

    public static void RemoveListener(string eventType, Callback<T> handler)
    {
        MessengerInternal.RemoveListener(eventType, handler);
    }

    public static void Broadcast(string eventType, T arg1, MessengerMode mode = MessengerMode.REQUIRE_LISTENER)
    {
        // Every listener gets the same argument, in the order they were added.
        MessengerInternal.GetListeners<Callback<T>>(eventType, mode)?.Invoke(arg1);
    }
}

public static class Messenger<T, U>
{
    public static void AddListener(string eventType, Callback<T, U> handler)
    {
        MessengerInternal.AddListener(eventType, handler);
    }

    public static void RemoveListener(string eventType, Callback<T, U> handler)
    {
        MessengerInternal.RemoveListener(eventType, handler);
    }

    public static void Broadcast(string eventType, T arg1, U arg2, MessengerMode mode = MessengerMode.REQUIRE_LISTENER)
    {
        // Program sends ACTION_DONE through this with a stage key and 1 per step.
        MessengerInternal.GetListeners<Callback<T, U>>(eventType, mode)?.Invoke(arg1, arg2);
    }
}
