namespace ICSharpCode.SharpZipLib.BZip2
{
	/// <summary>
	/// An example class to demonstrate compression and decompression of BZip2 streams.
	/// </summary>
	public sealed class BZip2
	{
		/// <summary>
		/// Decompress the <paramref name="instream">input</paramref> writing
		/// uncompressed data to the <paramref name="outstream">output stream</paramref>
		/// </summary>
		/// <param name="instream">The readable stream containing data to decompress.</param>
		/// <param name="outstream">The output stream to receive the decompressed data.</param>
		public static void Decompress(System.IO.Stream instream, System.IO.Stream outstream)
		{	
			// Neither stream is closed here; the caller keeps ownership of both.
			// The two bytes "BZ" are consumed here before BZip2InputStream reads the rest; any
			// other start returns without writing output.
			if ( instream.ReadByte() != 'B' ) return;
			
			if ( instream.ReadByte() != 'Z' ) return;

			BZip2InputStream bZip2InputStream = new BZip2InputStream(instream);
			int ch = bZip2InputStream.ReadByte();
			while ( ch != -1 ) {
				outstream.WriteByte((byte)ch);
				ch = bZip2InputStream.ReadByte();
			}
			outstream.Flush();
		}
		
		/// <summary>
		///	Compress the <paramref name="instream">input stream</paramref> sending
		/// result data to <paramref name="outstream">output stream</paramref>
		/// </summary>
		/// <param name="instream">The readable stream to compress.</param>
		/// <param name="outstream">The output stream to receive the compressed data.</param>
		public static void Compress(System.IO.Stream instream, System.IO.Stream outstream, int blockSize)
		{
			// Writes the "BZ" prefix that Decompress reads off before decompressing.
			outstream.WriteByte((byte)'B');
			outstream.WriteByte((byte)'Z');

			int ch = instream.ReadByte();
			BZip2OutputStream bZip2OutputStream = new BZip2OutputStream(outstream, blockSize);
			while ( ch != -1 ) {
				bZip2OutputStream.WriteByte((byte)ch);
				ch = instream.ReadByte();
			}
			// Unlike Decompress, both streams are closed here; closing the BZip2 stream finishes
			// the compressed data.
			instream.Close();
			bZip2OutputStream.Close();
		}

		
	}
}
