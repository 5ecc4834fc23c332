/*
 * Logs at each level, passing a caught exception to Error, then prints every queued record.
 */
using System;
using LogHelper;

namespace Example
{
	internal static class Program
	{
		private static void Main()
		{
			Log.Info("Example started");
			Log.Warn("Disk space is low");
			try
			{
				throw new InvalidOperationException("Something failed");
			}
			catch (Exception ex)
			{
				Log.Error("Operation failed", ex);
			}
			Log.Fatal("This message is longer than one hundred characters, so the display line of its record is cut at one hundred.");
			LogRecord record;
			// TryDequeue returns false once the queue is empty, ending the loop.
			while (Log.CQueue.TryDequeue(out record))
			{
				Console.WriteLine(record.ToString());
			}
		}
	}
}
