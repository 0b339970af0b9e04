/*
 * Formats log messages with a level tag, a local timestamp and optionally the process and thread
 * IDs, then appends them to a file. Log and WriteActivityLogEntry both go through
 * WriteLogEntryAux. That method calls OnException for Error and Fatal before filtering by
 * LogLevel, then passes kept lines to WriteLogsToDiskAux. WriteLogsToDiskAux gets the path from
 * CheckNCreateLogFile and retries once when the directory has vanished. Settings come from
 * ConfigHolder.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Threading;

namespace JaltaVex.Common
{
	/// <summary>
	/// Appends text lines to a per-day file named "DORROLIO" plus the date plus ".log", or to a fixed
	/// file name when one is given. All instances share a single lock around file writes.
	/// </summary>
	public class SimpleFileLogger : ILogger
	{
		/// <summary>
		/// Static, so separate instances writing the same file do not interleave their writes.
		/// </summary>
		private static readonly object _fileLock= new object();
		private bool m_immediateFlush = true;
		private string m_DefaultLogDirectory = @"C:\3dnet\Audits\";
		private LogLevel m_Level = LogLevel.Info;
		private Action<string, DateTime> m_onException;
		private readonly bool m_PrintDebug;

		/// <summary>
		/// Resolved path; null until the first write, then recomputed before each write.
		/// </summary>
		private string m_fileName;
		/// <summary>
		/// Null for the parameterless constructor, which selects the dated file name.
		/// </summary>
		private readonly string m_fileNameOnly;
		private readonly int _currentProcessID;
        #region ILogger Members
        public SimpleFileLogger()
        {
	        _currentProcessID = Process.GetCurrentProcess().Id;

            if (!string.IsNullOrEmpty(ConfigHolder.AuditPath))
            {
                LogDirectory = ConfigHolder.AuditPath;
            }
		}

		/// <summary>
		/// this() runs first, so the process ID and the audit directory are set before the file
		/// name is stored.
		/// </summary>
		public SimpleFileLogger(string fileName):this()
		{
			m_fileNameOnly = fileName;
		}

		/// <summary>
		/// A new directory applies from the next write. A missing directory is created only through
		/// the DirectoryNotFoundException retry in WriteLogsToDiskAux.
		/// </summary>
		public string LogDirectory
		{
			get
			{
				return m_DefaultLogDirectory;
			}
			set
			{
				m_DefaultLogDirectory = value;
			}
		}

		public LogLevel LogLevel
		{
			get
			{
				return m_Level;
			}
			set
			{
				m_Level = value;
			}
		}

    

		public bool ImmediateFlush
		{
			get
			{
				return m_immediateFlush;
			}
			set
			{
				m_immediateFlush = value;
			}
		}

		/// <summary>
		/// A value set here is replaced at the next write, because CheckNCreateLogFile recomputes
		/// the path from the directory and file name.
		/// </summary>
		public string FilePath
		{
			get
			{
				return m_fileName;
			}
			set
			{
				m_fileName = value;
			}
		}

		/// <summary>
		/// Receives the formatted line and its local time for Error and Fatal, even when LogLevel
		/// keeps the line off disk.
		/// </summary>
		public Action<string, DateTime> OnException
		{
			get { return m_onException; }
			set { m_onException = value; }
		}


		public void Log(LogLevel level, object message)
		{
          WriteLogEntryAux(level, message);
		}

        public void WriteActivityLogEntry(LogLevel level, object message)
        {
          WriteLogEntryAux(level, message);
        }


        /// <summary>
        /// Nothing to release, since each write opens and disposes its own StreamWriter.
        /// </summary>
        public void Close()
		{
		}
#endregion

        private void WriteLogEntryAux(LogLevel Level, object Message)
        {
          // Any level not listed below keeps the "DBG" tag.
          string strCategory = "DBG";

          switch (Level)
          {
            case LogLevel.All:
              strCategory = "ALL";
              break;

            case LogLevel.Debug:
              strCategory = "DBG";
              break;

            case LogLevel.Info:
              strCategory = "INF";
              break;

            case LogLevel.Warn:
              strCategory = "WARNING";
              break;

            case LogLevel.Error:
              strCategory = "EXCEPTION";
              break;

            case LogLevel.Fatal:
              strCategory = "EXCEPTION";
              break;
          }

          DateTime currentTime = System.DateTime.Now;
          string strMessage;

          if (ConfigHolder.IsLoggerShowPIDAndTID)
          {
            // D5 zero-pads, so process 123 prints as "P00123".
            strMessage = $@"{strCategory} P{_currentProcessID:D5} T{Thread.CurrentThread.ManagedThreadId:D5} {currentTime.ToString("yyyy.MM.dd HH:mm:ss")} {Message}";
          }
          else
          {
            strMessage = $@"{strCategory} {currentTime.ToString("yyyy.MM.dd HH:mm:ss")} {Message}";
          }

          // Relies on the enum order, with Error and Fatal at or above Error.
          if (Level >= LogLevel.Error && m_onException != null)
          {
            m_onException(strMessage, currentTime);
          }

          // With LogLevel Info, Debug lines are dropped and Warn lines are written.
          if (Level >= m_Level)
          {
            WriteLogsToDiskAux(strMessage);
          }
        }

        private void WriteLogsToDiskAux(string msg, bool isRetry = false)
        {
            // The file's date comes from UTC, unlike the local time stamped into the line.
            var currTime = DateTime.UtcNow;
            try
            {
                CheckNCreateLogFile(currTime);

				lock (_fileLock)
				{
					// Append mode creates a missing file but not a missing directory, which is the
					// case the catch below handles.
					using (StreamWriter writer = new StreamWriter(m_fileName, true))
					{
						writer.AutoFlush = true;
						writer.WriteLine(msg);
					}
				}
            }
            catch (Exception e)
            {
                // Retries only once (isRetry) and only for a missing directory. Any other
                // exception is swallowed here, so the line is lost.
                if (!ConfigHolder.SkipLogDirectoryRecreate && !isRetry && e is DirectoryNotFoundException)
                {
                    //Reset filename
                    m_fileName = null;
                    CheckNCreateLogFile(currTime);
                    WriteLogsToDiskAux(msg, true);
                }
            }
        }

        /// <summary>
        /// The first call creates the directory and sets the path. Later calls only recompute the
        /// name, so when the UTC date changes the next write starts a new dated file.
        /// </summary>
        private void CheckNCreateLogFile(DateTime dt)
        {
            if (m_fileName == null)
            {
                if (!Directory.Exists(m_DefaultLogDirectory))
                {
                    Directory.CreateDirectory(m_DefaultLogDirectory);
                }

                if (m_fileNameOnly == null)
                {
                    m_fileName = Path.Combine(m_DefaultLogDirectory, "DORROLIO" + dt.ToString("yyyyMMdd") + ".log");
                }
                else
                {
                    m_fileName = Path.Combine(m_DefaultLogDirectory, m_fileNameOnly);
                }
            }
            else
            {
                string currfilename;
                if (m_fileNameOnly == null)
                {
                    currfilename = Path.Combine(m_DefaultLogDirectory, "DORROLIO" + dt.ToString("yyyyMMdd") + ".log");
                }
                else
                {
                    currfilename = Path.Combine(m_DefaultLogDirectory, m_fileNameOnly);
                }

                if (!currfilename.Equals(m_fileName))
                {
                    m_fileName = currfilename;
                }
            }
        }
	}
}
