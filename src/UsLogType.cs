/*
 * Log entry kinds with fixed numbers, from Error as 0 through Exception as 4.
 */
using System;

public enum UsLogType
{
    Error = 0,
    Assert = 1,
    Warning = 2,
    Log = 3,
    Exception = 4,
}
