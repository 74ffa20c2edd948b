/// <summary>
/// Shared constants: server port 39980 and a version made of major 0, minor 1 and patch 0.
/// </summary>
public static class UsConst
{
	public const int ServerPort = 39980;
	public const int VersionMajor = 0;
	public const int VersionMinor = 1;
	public const int VersionPatch = 0;
}
