/*
 * Assertion and error helpers. Both end by throwing a plain Exception whose message combines the
 * location and the reason.
 */
using System;
using System.Linq;

namespace Xeno.Core
{
	public class XenoDebug
	{
		/// <summary>
		/// Throws through LogError when val is null. Non-null values pass silently.
		/// </summary>
		public static void AssertNull(object val, string locale)
		{
			if (val == null) {
				LogError ("Non-Null-Assertion Faliure. Aborting Execution.", locale);
			}
		}
		
		public static void LogError(string error, string from)
		{
			throw new Exception ("Xeno threw an error\nLocale:" + from + "\nReason:" + error +
			"\nThis is Preview Tech, please report this bug to the developers.");
		}
	}
}
