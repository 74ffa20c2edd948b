/// <summary>
/// Generic contract that turns a value of type T into a byte array.
/// </summary>
public interface IBytesProvider<T> {
    byte[] GetBytes(T value);
}
