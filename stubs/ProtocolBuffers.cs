// Stand-in for the protobuf-csharp-port runtime; Google.Protobuf does the parsing.
namespace Google.ProtocolBuffers {
}

namespace Tools {
	public partial class EncryptedAttributes {
		/// <summary>The port's static parse.</summary>
		public static EncryptedAttributes ParseFrom(byte[] data) {
			return Parser.ParseFrom(data);
		}
	}
}
