/*
 * Lists marital status choices, numbered 0 to 4 in declaration order.
 */
namespace FyberPlugin{
	public enum UserMaritalStatus {single, relationship, married, divorced, engaged};
}
