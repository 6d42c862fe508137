/*
 * Nineteen public static string fields, each assigned from EmbeddedResources.gn with its own
 * numeric argument. The static initializers run in textual order, ResourceText01 first, before any
 * of these fields is first read. The fields are neither const nor readonly, so any code in the
 * assembly can replace a value after it is loaded.
 */
namespace Core
{
   static class ResourceStrings
   {
      /// <summary>
      /// Any exception thrown by one of these initializer calls surfaces as a
      /// TypeInitializationException on the first access to the class, not at the failing call
      /// itself.
      /// </summary>
      public static string ResourceText01 = EmbeddedResources.gn(38);
      public static string ResourceText02 = EmbeddedResources.gn(172);
      public static string ResourceText03 = EmbeddedResources.gn(279);
      public static string ResourceText04 = EmbeddedResources.gn(406);
      public static string ResourceText05 = EmbeddedResources.gn(538);
      public static string ResourceText06 = EmbeddedResources.gn(696);
      public static string ResourceText07 = EmbeddedResources.gn(840);
      public static string ResourceText08 = EmbeddedResources.gn(988);
      public static string ResourceText09 = EmbeddedResources.gn(1130);
      public static string ResourceText10 = EmbeddedResources.gn(1257);
      public static string ResourceText11 = EmbeddedResources.gn(1270);
      public static string ResourceText12 = EmbeddedResources.gn(1287);
      public static string ResourceText13 = EmbeddedResources.gn(1324);
      public static string ResourceText14 = EmbeddedResources.gn(1349);
      public static string ResourceText15 = EmbeddedResources.gn(1378);
      public static string ResourceText16 = EmbeddedResources.gn(1389);
      public static string ResourceText17 = EmbeddedResources.gn(1416);
      public static string ResourceText18 = EmbeddedResources.gn(1437);
      public static string ResourceText19 = EmbeddedResources.gn(1448);
   }
}
