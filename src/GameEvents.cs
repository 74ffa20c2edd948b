/// <summary>
/// Holds string keys for game events. Each value equals its constant's name, so a message raised
/// with the constant matches a listener that uses the same text.
/// </summary>
public static class GameEvents
{
	public const string ACTIVATE_DEFAULT_CAMERA = "ACTIVATE_DEFAULT_CAMERA";
	public const string ACTION_DONE = "ACTION_DONE";
	public const string IN_SCOOP = "IN_SCOOP";
	public const string CHECKPOINT_ENTERED = "CHECKPOINT_ENTERED";
	public const string COLLISION_DETECTED = "COLLISION_DETECTED";
	public const string COLLISION_FINISHED = "COLLISION_FINISHED";
	public const string IN_CORRECT_ZONE = "IN_CORRECT_ZONE";
	public const string ATTACH_TRY = "ATTACH_TRY";
	public const string DRILL_UNDER_TERRAIN = "DRILL_UNDER_TERRAIN";
}
