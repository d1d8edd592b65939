/*
 * Acts as a closed set of five-character scheme tags that begin every token. Each instance
 * registers itself in a static dictionary, so the explicit string cast can map a tag read from
 * token bytes back to the shared instance. Equality and hashing go by the tag text.
 */
using System;
using System.Collections.Generic;

using BelnoRen.OAuth.Serializer;

namespace BelnoRen.OAuth.Interfaces
{
	public class AuthScheme
	{
		/// <summary>
		/// Must stay declared above the scheme fields, because static initializers run in text
		/// order and each constructor adds to this dictionary.
		/// </summary>
		private static Dictionary<string, AuthScheme> _entries = new Dictionary<string, AuthScheme>();

		////////////////////////////////////////////////////////////////////////////////////////////
		public static AuthScheme SelfToken = new AuthScheme( "SLF00" );
		public static AuthScheme ClientToken = new AuthScheme( "CLI00" );
		public static AuthScheme DelegationToken = new AuthScheme( "DEL00" );
		public static AuthScheme PasswordToken = new AuthScheme( "PAS00" );
		public static AuthScheme UserPinToken = new AuthScheme( "UPN00" );

		////////////////////////////////////////////////////////////////////////////////////////////
		string _scheme;

		////////////////////////////////////////////////////////////////////////////////////////////
		private AuthScheme( string scheme )
		{
			_scheme = scheme;

			// A second scheme with the same tag would make Add throw during type initialization.
			_entries.Add( scheme, this );
		}

		////////////////////////////////////////////////////////////////////////////////////////////
		public static explicit operator AuthScheme( string tmp )
		{
			// An unknown tag throws KeyNotFoundException, which is how unrecognised tokens fail in
			// GetSchemeFromToken and the decoders.
			return _entries[ tmp ];
		}

		public static explicit operator string( AuthScheme tmp )
		{
			return tmp.ToString();
		}

		////////////////////////////////////////////////////////////////////////////////////////////
		public static bool operator ==( AuthScheme lhs, AuthScheme rhs )
		{
			// The casts to object compare references directly; using == on AuthScheme here would
			// call this operator again.
			if ( lhs as object == null )
			{
				return rhs as object == null;
			}

			return lhs.Equals( rhs );
		}

		public static bool operator !=( AuthScheme lhs, AuthScheme rhs )
		{
			return !( lhs == rhs );
		}

		public override bool Equals( object obj )
		{
			AuthScheme tmp = obj as AuthScheme;
			if ( tmp == null )
			{
				return false;
			}

			return ToString() == tmp.ToString();
		}

		public override int GetHashCode()
		{
			return _scheme.GetHashCode();
		}

		public override string ToString()
		{
			return _scheme;
		}

		////////////////////////////////////////////////////////////////////////////////////////////
		public static AuthScheme GetSchemeFromToken(byte[] data)
		{
			var reader = new ByteReader( data );

			return ( AuthScheme )reader.Read( Constants.AuthSchemeSize );
		}

		public static AuthScheme GetSchemeFromToken(string data)
		{
			return GetSchemeFromToken( Convert.FromBase64String( data ) );
		}
	}
}
