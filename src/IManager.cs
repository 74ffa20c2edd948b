/// <summary>
/// Contract made up of a single parameterless Initialize method with no return value.
/// </summary>
interface IManager {
    void Initialize();
}
