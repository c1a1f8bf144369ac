/*
 * Supplies a logo string through one instance method that returns a fixed literal, with no state
 * and no required order of calls.
 */
namespace LogoLibPv {
	public class LogoProvider {
		public string getLogo() {
			return "";
		}
	}
}
