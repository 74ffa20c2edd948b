/// <summary>
/// Error codes for command reads and writes: read overflow, write overflow and type mismatch.
/// </summary>
public enum UsCmdIOErrorCode
{
    ReadOverflow = 0,
    WriteOverflow = 1,
    TypeMismatched = 2,
}
