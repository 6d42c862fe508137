/*
 * Three integer codes 0, 1 and 2; static but not readonly.
 */
namespace Core
{
	internal static class ShapeKind
	{
		public static int Default = 0;
		public static int Alternate = 1;
		public static int Extended = 2;
	}
}
