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
			System.IO.Stream bos = outstream;
			System.IO.Stream bis = instream;
			// The two bytes "BZ" are consumed here before BZip2InputStream reads the rest; any
			// other start returns without writing output.
			if ( bis.ReadByte() != 'B' ) return;
			
			if ( bis.ReadByte() != 'Z' ) return;

			BZip2InputStream bZip2InputStream = new BZip2InputStream(bis);
				int ch = bZip2InputStream.ReadByte();
			while ( ch != -1 ) {
				bos.WriteByte((byte)ch);
				ch = bZip2InputStream.ReadByte();
			}
			bos.Flush();
		}
		
		/// <summary>
		///	Compress the <paramref name="instream">input stream</paramref> sending
		/// result data to <paramref name="outstream">output stream</paramref>
		/// </summary>
		/// <param name="instream">The readable stream to compress.</param>
		/// <param name="outstream">The output stream to receive the compressed data.</param>
		public static void Compress(System.IO.Stream instream, System.IO.Stream outstream, int blockSize)
		{
			System.IO.Stream bos = outstream;
			
			// Writes the "BZ" prefix that Decompress reads off before decompressing.
			bos.WriteByte((byte)'B');
			bos.WriteByte((byte)'Z');

			System.IO.Stream bis = instream;
			int ch = bis.ReadByte();
			BZip2OutputStream bZip2OutputStream = new BZip2OutputStream(bos, blockSize);
			while ( ch != -1 ) {
				bZip2OutputStream.WriteByte((byte)ch);
				ch = bis.ReadByte();
			}
			// Unlike Decompress, both streams are closed here; closing the BZip2 stream finishes
			// the compressed data.
			bis.Close();
			bZip2OutputStream.Close();
		}

		
	}
}
