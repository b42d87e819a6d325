// Stand-in for Boo's runtime.
namespace Boo.Lang.Runtime {
	public static class RuntimeServices {
		public static string op_Addition (string left, string right) { return left + right; }
	}
}
