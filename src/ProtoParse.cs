/*
 * Parses raw bytes once into a protocol-buffer message and exposes its fields through getter
 * methods. Each getter reads that stored message; the two binary fields are returned as plain byte
 * arrays.
 */
using Google.ProtocolBuffers;

namespace Tools {
	public class ProtoParse {

		private EncryptedAttributes encryptedAttributes;


		public ProtoParse(byte[] data){
			// Parsing happens here only, so bad input surfaces at construction and the getters
			// never re-parse.
			encryptedAttributes = EncryptedAttributes.ParseFrom (data);		
		}


		public string domain(){
			return encryptedAttributes.Domain;	
		}

		public string relativePath() {
			return encryptedAttributes.RelativePath;
		}	

		public ulong modified() {
			return encryptedAttributes.Modified;	
		}
		
		public ulong birth() {
			return encryptedAttributes.Birth;	
		}

		public ulong statusChanged() {
			return encryptedAttributes.StatusChanged;	
		}

		public uint userID() {
			return encryptedAttributes.UserID;	
		}

		public uint groupID() {
			return encryptedAttributes.GroupID;	
		}

		public uint mode() {
			return encryptedAttributes.Mode;	
		}

		public ulong size() {
			return encryptedAttributes.Size;	
		}

		public byte[] encryptionKey() {
			// ToByteArray turns the message's byte string into an ordinary array.
			return encryptedAttributes.EncryptionKey.ToByteArray();	
		}

		public byte[] checksum() {
			return encryptedAttributes.Checksum.ToByteArray();	
		}

	}
}
