/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace xmlplayer
{
	public class NothingClass
	{
		public NothingClass()
		{
		}
	}
}
