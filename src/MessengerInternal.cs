using System;
using System.Collections.Generic;

/// <summary>
/// The listeners of every Messenger, keyed by event name.
/// </summary>
static class MessengerInternal
{
    static readonly Dictionary<string, Delegate> eventTable = new Dictionary<string, Delegate>();

    public static void AddListener(string eventType, Delegate handler)
    {
        eventTable.TryGetValue(eventType, out Delegate listeners);
        eventTable[eventType] = Delegate.Combine(listeners, handler);
    }

    public static void RemoveListener(string eventType, Delegate handler)
    {
        if (eventTable.TryGetValue(eventType, out Delegate listeners))
        {
            eventTable[eventType] = Delegate.Remove(listeners, handler);
        }
    }

    /// <summary>
    /// The listeners of an event, or null; REQUIRE_LISTENER with none throws.
    /// </summary>
    public static T GetListeners<T>(string eventType, MessengerMode mode) where T : Delegate
    {
        eventTable.TryGetValue(eventType, out Delegate listeners);
        if (listeners == null && mode == MessengerMode.REQUIRE_LISTENER)
        {
            throw new InvalidOperationException("Broadcasting " + eventType + " with no listener");
        }
        return listeners as T;
    }
}
