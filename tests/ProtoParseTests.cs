/*
 * Checks with xUnit that ProtoParse exposes each field of a protobuf record through its accessor
 * methods, and that its constructor throws InvalidProtocolBufferException on a truncated record.
 */
using System;
using Google.Protobuf;
using Xunit;

namespace Tools {
	public class ProtoParseTests {

		[Fact]
		public void ReadsEveryField() {
			// Fields 1-9, 12, 13 and an unknown 10, which is skipped.
			var p = new ProtoParse(new byte[] {
				0x0A, 1, (byte)'f', 0x12, 1, (byte)'d', 0x18, 3, 0x20, 4, 0x28, 5, 0x30, 0x80, 1,
				0x38, 7, 0x40, 8, 0x48, 0xA4, 3, 0x50, 1, 0x62, 1, 12, 0x6A, 2, 13, 14 });
			// One joined string lets a single assertion cover every accessor;
			// BitConverter.ToString prints byte arrays as hyphen-separated hex pairs.
			Assert.Equal("f d 3 4 5 128 7 8 420 0C 0D-0E", $"{p.relativePath()} {p.domain()} {p.birth()} {p.modified()} {p.statusChanged()} {p.size()} {p.groupID()} {p.userID()} {p.mode()} {BitConverter.ToString(p.encryptionKey())} {BitConverter.ToString(p.checksum())}");
		}

		[Fact]
		public void CutOffRecordThrows() {
			Assert.Throws<InvalidProtocolBufferException>(() => new ProtoParse(new byte[] { 0x0A, 5, (byte)'f' }));
		}
	}
}
