using System;

namespace Due.SyncTool
{
	public class Due_SyncToolImportException : Exception
	{
		/// <summary>
		/// Stays null when built from a message and inner exception.
		/// </summary>
		public Due_SyncToolImportResult Result { get; private set; }
		/// <summary>Initializes a new instance of the <see cref="Due_SyncToolImportException"/> class.</summary>
		/// <param name="message">The message.</param>
		/// <param name="innerException">The inner exception.</param>
		public Due_SyncToolImportException(string message, Exception innerException) : base(message, innerException) { }
		/// <summary>Initializes a new instance of the <see cref="Due_SyncToolImportException"/> class.</summary>
		/// <param name="result">The import result.</param>
		public Due_SyncToolImportException(Due_SyncToolImportResult result)
		{
			// No message reaches the base class here, so details come only from Result.
			Result = result;
		}
	}
}
