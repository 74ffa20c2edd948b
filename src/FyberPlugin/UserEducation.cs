/*
 * Lists user education levels, numbered from other as 0 upward in declaration order.
 */
namespace FyberPlugin{
	public enum UserEducation {other, none, high_school, in_college, some_college, associates, bachelors, masters, doctorate};
}
