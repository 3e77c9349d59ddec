/*
 * Defines an empty, stateless class and a refresh callback type whose handlers receive only the
 * source object.
 */
namespace Centrale4
{
	public class Class1
	{
		public Class1()
		{
		}
	}
}

internal delegate void RefreshEventHandler(object source);
