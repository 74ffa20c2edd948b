/*
 * Lists sexual orientation choices, numbered 0 to 3, with unknown last.
 */
namespace FyberPlugin{
	public enum UserSexualOrientation {straight, bisexual, gay, unknown};
}
