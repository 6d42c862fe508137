// Stand-in for the Chilkat XML component, which is not on NuGet: ColladaImporter only creates one.
namespace Chilkat
{
    public class Xml
    {
    }
}
