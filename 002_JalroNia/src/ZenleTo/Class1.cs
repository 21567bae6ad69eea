/*
 * Declares an empty class whose only constructor does nothing.
 */
namespace ZenleTo
{
	public class Class1
	{
		public Class1()
		{
		}
	}
}
