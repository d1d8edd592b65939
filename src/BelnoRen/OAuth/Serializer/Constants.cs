/*
 * Holds the fixed field sizes of the token layouts, along with shared helpers for expiry checks,
 * joining arrays and handling fixed-width client ids.
 */
using System;
using System.Text;

namespace BelnoRen.OAuth.Serializer
{
	class Constants
	{
		internal const int IdSize = 22;
		internal const int ClientIdSize = 45;
        internal const int LongSize = 8;

        internal const int AuthSchemeSize = 5;
        internal const int KeyIdSize = 1;
        internal const int VersionSize = 1;

		internal const int PinSize = 6;
		internal const string ExpiredErrorMessage = "Token expires on {0} current time is {1}";

		internal static void CheckExpiredError( DateTimeOffset expiresOn )
		{
			DateTimeOffset now = DateTimeOffset.Now;

			// The comparison is made in UTC and is strict, so a token is still accepted at the
			// exact instant it expires.
			if ( expiresOn.UtcDateTime < now.UtcDateTime )
			{
				throw new InvalidOperationException( string.Format( ExpiredErrorMessage, expiresOn.UtcDateTime, now.UtcDateTime ) );
			}
		}

		public static byte [] JoinArrays(byte [] array1, byte [] array2)
		{
			// The result is array1 followed by array2; the header-plus-ciphertext and
			// data-plus-signature layouts depend on this order.
			byte[] result = new byte[ array1.Length + array2.Length ];

			Array.Copy( array1, result, array1.Length );
			Array.Copy( array2, 0, result, array1.Length, array2.Length  );

			return result;
		}

		internal static string PadClientId( string id, string name )
		{
			if ( string.IsNullOrEmpty( id ) || id.Length > ClientIdSize )
			{
				throw new ArgumentException( string.Format( "The argument '{0}' does not fall within the expected range.", name ) );
			}

			// Pads to exactly 45 chars with '*': "abc" becomes "abc" followed by 42 asterisks, and
			// a 45-char id is returned unchanged.
			var count = ClientIdSize - id.Length;
			if ( count != 0 )
			{
				StringBuilder sb = new StringBuilder( id );
				sb.Append( '*', count );
				id = sb.ToString();
			}

			return id;
		}

		internal static string UnpadClientId( string id, string name )
		{
			if ( string.IsNullOrEmpty( id ) || id.Length > ClientIdSize )
			{
				throw new ArgumentException( string.Format( "The argument '{0}' does not fall within the expected range.", name ) );
			}

			// Removes '*' from both ends, which undoes PadClientId for ids that do not themselves
			// end in '*'.
			id = id.Trim( '*' );

            return id;
		}

		////////////////////////////////////////////////////////////////////////////////////////////
		internal static void ValidateClientId( string id, string name )
		{
			// Unlike PadClientId, which accepts up to 45 chars, this requires exactly 45.
			if ( string.IsNullOrEmpty( id ) || id.Length != ClientIdSize )
			{
				throw new ArgumentException( string.Format( "The argument '{0}' does not fall within the expected range.", name ) );
			}
		}

		internal static void ValidateId( string id, string name )
		{
			if ( string.IsNullOrEmpty( id ) || id.Length != IdSize )
			{
				throw new ArgumentException( string.Format( "The argument '{0}' does not fall within the expected range.", name ) );
			}
		}
	}
}
