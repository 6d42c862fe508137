using OpenTK ;

namespace Core
{
	internal sealed partial class ResourceReader
	{
	}
}
