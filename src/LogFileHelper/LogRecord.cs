/*
 * Holds one queued log entry: the message key, an optional exception and a timestamp text captured
 * at construction. Key and Exception can only be set from outside. Readers use Message or ToString
 * instead.
 */
using System;
using ResourceIdTable;

namespace LogHelper
{
	public class LogRecord
	{
		private Exception exception;

		private string key;

		private string now;

		public Exception Exception
		{
			private get
			{
				return exception;
			}
			set
			{
				exception = value;
			}
		}

		public string Key
		{
			private get
			{
				return key;
			}
			set
			{
				key = value;
			}
		}

		public string Message
		{
			get
			{
				if (Exception == null)
				{
					return Key;
				}
				// Joins the key, a looked-up separator, the exception message and its stack trace.
				return string.Concat(Key, (string)ResourceIdLookup.bSZwuIcYt(0), Exception.Message, Exception.StackTrace);
			}
		}

		public string Now
		{
			get
			{
				return now;
			}
			private set
			{
				now = value;
			}
		}

		public LogRecord()
		{
			Now = DateTime.Now.ToString((string)ResourceIdLookup.bSZwuIcYt(8));
		}

		public override string ToString()
		{
			// Message is cut to its first 100 characters, so a 250-character message shows only
			// 100.
			return string.Format((string)ResourceIdLookup.bSZwuIcYt(50), Now, Message.Length > 100 ? Message.Substring(0, 100) : Message);
		}
	}
}
