/*
 * Tests the shared static Log: one test reads the log file back and finds a GUID-tagged line for
 * each level, the other checks which levels queue records and what the queued messages and display
 * lines hold.
 */
using System;
using System.IO;
using LogHelper;
using Xunit;

namespace LogFileHelper.Tests
{
	// One class, so that its tests run one at a time on the shared static Log.
	public class LogTests
	{
		/// <summary>
		/// Throws and catches so that the returned exception carries a stack trace, which Error is
		/// expected to write after its message.
		/// </summary>
		private static Exception Thrown(string message)
		{
			try
			{
				throw new InvalidOperationException(message);
			}
			catch (Exception ex)
			{
				return ex;
			}
		}

		[Fact]
		public void EachLevelIsWrittenToTheLogFileThatTheDefaultConfigNames()
		{
			string id = Guid.NewGuid().ToString();
			Log.Info("info " + id);
			Log.Warn("warn " + id);
			Log.Error("error " + id, Thrown("boom " + id));
			Log.Fatal("fatal " + id);
			string baseDir = AppDomain.CurrentDomain.BaseDirectory;
			Assert.True(File.Exists(Path.Combine(baseDir, "log.config")));
			string text;
			// FileShare.ReadWrite lets the file open even while the logger may still hold it for
			// writing.
			using (StreamReader reader = new StreamReader(new FileStream(Path.Combine(baseDir, "logs", "log.txt"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
			{
				text = reader.ReadToEnd();
			}
			Assert.Contains("INFO info " + id, text);
			Assert.Contains("WARN warn " + id, text);
			Assert.Contains("ERROR error " + id + Environment.NewLine + "System.InvalidOperationException: boom " + id + Environment.NewLine + "   at ", text);
			Assert.Contains("FATAL fatal " + id, text);
		}

		[Fact]
		public void ErrorWarnAndFatalQueueRecordsButInfoDoesNot()
		{
			LogRecord record;
			// Empties records left by earlier calls so the array holds only this test's three.
			while (Log.CQueue.TryDequeue(out record))
			{
			}
			Exception ex = Thrown("boom");
			Log.Info("info");
			Log.Error("error", ex);
			Log.Warn("warn");
			Log.Fatal(new string('x', 150));
			LogRecord[] records = Log.CQueue.ToArray();
			Assert.Equal(3, records.Length);
			Assert.Equal("error\r\nboom" + ex.StackTrace, records[0].Message);
			Assert.Equal("warn", records[1].Message);
			Assert.InRange(DateTime.ParseExact(records[2].Now, "yyyy-MM-dd HH:mm:ss", null), DateTime.Now.AddMinutes(-1), DateTime.Now);
			// The 150-character Fatal message shows only its first 100 characters after the
			// bracketed timestamp.
			Assert.Equal("[" + records[2].Now + "] " + new string('x', 100), records[2].ToString());
		}
	}
}
