/*
 * Lists user ethnicity choices, numbered 0 to 8 in declaration order.
 */
namespace FyberPlugin{
	public enum UserEthnicity {asian, black, hispanic, indian, middle_eastern, native_american, pacific_islander, white, other};
}
