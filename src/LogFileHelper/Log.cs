/*
 * Sends messages to a log4net logger and, for errors, warnings and fatal messages, also queues a
 * LogRecord on a shared concurrent queue that other code can read. The static constructor runs
 * before the first call. It creates a default config file in the application folder if none
 * exists, configures log4net from that file, then gets the named logger. Info messages go to
 * log4net only and are never queued.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using log4net;
using log4net.Config;
using ResourceIdTable;

namespace LogHelper
{
	public static class Log
	{
		private static readonly ILog Logger;

		/// <summary>
		/// Error, Warn and Fatal add records here; a ConcurrentQueue lets many threads enqueue at
		/// once.
		/// </summary>
		public static ConcurrentQueue<LogRecord> CQueue;

		static Log()
		{
			CQueue = new ConcurrentQueue<LogRecord>();
			string configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, (string)ResourceIdLookup.bSZwuIcYt(92));
			// The default config is written only when the file is missing, so an edited file is
			// never overwritten.
			if (!File.Exists(configPath))
			{
				File.WriteAllText(configPath, Properties.Resources.GetDefaultConfig(), Encoding.UTF8);
			}
			XmlConfigurator.Configure(new FileInfo(configPath));
			Logger = LogManager.GetLogger((string)ResourceIdLookup.bSZwuIcYt(116));
		}

		public static void Error(string message, Exception ex = null)
		{
			if (ex != null)
			{
				Logger.Error(message, ex);
			}
			else
			{
				Logger.Error(message);
			}
			// The record's timestamp is taken in its own constructor, just after the log4net call.
			LogRecord record = new LogRecord();
			record.Key = message;
			record.Exception = ex;
			CQueue.Enqueue(record);
		}

		public static void Warn(string message, Exception ex = null)
		{
			if (ex != null)
			{
				Logger.Warn(message, ex);
			}
			else
			{
				Logger.Warn(message);
			}
			LogRecord record = new LogRecord();
			record.Key = message;
			record.Exception = ex;
			CQueue.Enqueue(record);
		}

		public static void Fatal(string message, Exception ex = null)
		{
			if (ex != null)
			{
				Logger.Fatal(message, ex);
			}
			else
			{
				Logger.Fatal(message);
			}
			LogRecord record = new LogRecord();
			record.Key = message;
			record.Exception = ex;
			CQueue.Enqueue(record);
		}

		public static void Info(string message, Exception ex = null)
		{
			if (ex != null)
			{
				Logger.Info(message, ex);
			}
			else
			{
				Logger.Info(message);
			}
		}
	}
}
