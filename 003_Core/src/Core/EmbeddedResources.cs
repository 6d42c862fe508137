/*
 * Once per type, the static constructor opens the executing assembly's manifest resource named by
 * its assembly name written twice, and stores what ResourceReader.Read returns for that stream in
 * Payload.
 */
using System.Reflection ;

using System.IO ;
using OpenTK ;

namespace Core
{
	internal sealed class EmbeddedResources
	{
		internal static readonly byte[] Payload = null ;
		// [ static constructor ]
		static EmbeddedResources( )
		{
			if ( EmbeddedResources.Payload == null )
			{
				Assembly ali = Assembly.GetExecutingAssembly( ) ;
				Stream als = ali.GetManifestResourceStream( ali.GetName( ).Name + ali.GetName( ).Name) ;
				EmbeddedResources.Payload = ResourceReader.Read( als) ;
			}
		}

	}
}
