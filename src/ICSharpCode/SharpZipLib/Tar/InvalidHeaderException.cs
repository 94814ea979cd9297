namespace ICSharpCode.SharpZipLib.Tar
{
	/// <summary>
	/// This exception is used to indicate that there is a problem
	/// with a TAR archive header.
	/// </summary>
	public class InvalidHeaderException : System.IO.IOException
	{
		/// <summary>
		/// Initialise a new instance of the InvalidHeaderException class.
		/// </summary>
		public InvalidHeaderException()
			: base() 
		{
		}
	
		/// <summary>
		/// Initialise a new instance of the InvalidHeaderException class.
		/// </summary>
		/// <param name="msg">A message describing the error.</param>
		public InvalidHeaderException(string msg)
			: base(msg) 
		{
		}
	}
	
}
