/*
 * Defines three log severities: Error is 0, Warning is 1 and Info is 2.
 */
using UnityEngine;

public enum  LogLevel
{
    Error,
    Warning,
    Info,
}
