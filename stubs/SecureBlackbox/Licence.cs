// Stand-in for the SecureBlackbox library, for this machine: it refuses every PGP operation for
// want of a licence. The library is not served here and this stand-in can validate no licence
// key, so SetLicenseKey accepts nothing and every operation on keys or signatures throws.
using System;

namespace SecureBlackbox
{
	/// <summary>
	/// The licence check every PGP operation goes through. No key can be validated here, so it
	/// always refuses.
	/// </summary>
	internal static class Licence
	{
		internal static Exception Refusal(string operation)
		{
			return new InvalidOperationException("SecureBlackbox: " + operation + " refused: no valid licence key has been set.");
		}
	}
}

namespace SBUtils
{
	public static class __Global
	{
		/// <summary>
		/// Returns without accepting the key: this stand-in can validate no licence key, so the
		/// library stays unlicensed.
		/// </summary>
		public static void SetLicenseKey(string LicenseKey)
		{
		}
	}
}
