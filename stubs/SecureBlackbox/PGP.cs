// Stand-in for the SecureBlackbox library, for this machine: it refuses every PGP operation for
// want of a licence. Objects can be created and their properties set, but loading a key, adding
// it to a keyring, reading a key's details and verifying a signature all throw, because no licence
// key has been accepted (see Licence.cs).
using System;
using System.IO;

namespace SecureBlackbox.PGP
{
	// The program's usings name this namespace; it holds nothing the program calls.
	internal static class NamespaceMarker
	{
	}
}

namespace SecureBlackbox.Compression
{
	// The program's usings name this namespace; it holds nothing the program calls.
	internal static class NamespaceMarker
	{
	}
}

namespace SBPGP
{
	public enum TSBPGPMemoryConsumptionStrategy
	{
	}

	/// <summary>
	/// Reads PGP data; here only detached signature verification, which is refused.
	/// </summary>
	public class TElPGPReader
	{
		public SBPGPKeys.TElPGPKeyring DecryptingKeys { get; set; }
		public object FileSystemAdapter { get; set; }
		public string KeyPassphrase { get; set; }
		public TSBPGPMemoryConsumptionStrategy MemoryConsumptionStrategy { get; set; }
		public string OutputFile { get; set; }
		public Stream OutputStream { get; set; }
		public string Passphrase { get; set; }
		public object Tag { get; set; }
		public SBPGPKeys.TElPGPKeyring VerifyingKeys { get; set; }

		/// <summary>
		/// Raised with each signature and its validity once a verification completes; never
		/// raised here, since every verification is refused.
		/// </summary>
#pragma warning disable 67
		public event SBPGPStreams.TSBPGPSignaturesEvent OnSignatures;
#pragma warning restore 67

		public void VerifyDetached(Stream DataStream, Stream SignatureStream, long DataCount, long SignatureCount)
		{
			throw SecureBlackbox.Licence.Refusal("Signature verification");
		}
	}
}

namespace SBPGPStreams
{
	public enum TSBPGPSignatureValidity
	{
		svValid,
		svCorrupted,
		svUnknownAlgorithm,
		svNoKey
	}

	public delegate void TSBPGPSignaturesEvent(object Sender, SBPGPKeys.TElPGPSignature[] Signatures, TSBPGPSignatureValidity[] Validities);
}

namespace SBPGPKeys
{
	public class TElPGPSignature
	{
	}

	public class TElPGPUserID
	{
		public string Name { get; }
	}

	public class TElPGPPublicKey
	{
		public void LoadFromStream(Stream Stream)
		{
			throw SecureBlackbox.Licence.Refusal("Loading a public key");
		}

		public int UserIDCount
		{
			get { throw SecureBlackbox.Licence.Refusal("Reading a key's user IDs"); }
		}

		public TElPGPUserID get_UserIDs(int Index)
		{
			throw SecureBlackbox.Licence.Refusal("Reading a key's user IDs");
		}

		public byte[] KeyID()
		{
			throw SecureBlackbox.Licence.Refusal("Reading a key ID");
		}
	}

	public class TElPGPKeyring
	{
		public void AddPublicKey(TElPGPPublicKey Key)
		{
			throw SecureBlackbox.Licence.Refusal("Adding a key to a keyring");
		}
	}
}

namespace SBPGPUtils
{
	public static class __Global
	{
		public static string KeyID2Str(byte[] KeyID, bool Flag)
		{
			throw SecureBlackbox.Licence.Refusal("Formatting a key ID");
		}
	}
}
