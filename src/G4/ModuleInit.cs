/*
 * Holds a static Initialize method whose body is empty, so calling it does nothing.
 */
namespace G4
{
	class ModuleInit
	{
		internal static void Initialize()
		{
		}
	}
}
