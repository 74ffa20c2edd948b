/*
 * Lists user gender choices: male is 0, female is 1 and other is 2.
 */
namespace FyberPlugin{
	public enum UserGender {male, female, other};
}
