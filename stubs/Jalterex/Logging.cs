// Stand-in for the maker's logging library Jalterex.Logging (not served anywhere):
// only the members the project calls, handing on to log4net.
using System;

namespace Jalterex.Logging
{
	public interface ILog
	{
		bool IsDebugEnabled { get; }
		bool IsInfoEnabled { get; }
		bool IsWarnEnabled { get; }
		bool IsErrorEnabled { get; }
		void Debug(object message);
		void DebugFormat(string format, params object[] args);
		void InfoFormat(string format, params object[] args);
		void Warn(object message);
		void WarnFormat(string format, params object[] args);
		void Error(object message);
		void Error(object message, Exception exception);
		void ErrorFormat(string format, params object[] args);
	}

	public static class LogManager
	{
		public static ILog GetLogger(Type type)
		{
			return new Log(log4net.LogManager.GetLogger(type));
		}

		public static ILog GetLogger(string name)
		{
			return new Log(log4net.LogManager.GetLogger(typeof(LogManager).Assembly, name));
		}

		private sealed class Log : ILog
		{
			private readonly log4net.ILog _log;

			public Log(log4net.ILog log)
			{
				_log = log;
			}

			public bool IsDebugEnabled => _log.IsDebugEnabled;
			public bool IsInfoEnabled => _log.IsInfoEnabled;
			public bool IsWarnEnabled => _log.IsWarnEnabled;
			public bool IsErrorEnabled => _log.IsErrorEnabled;
			public void Debug(object message) => _log.Debug(message);
			public void DebugFormat(string format, params object[] args) => _log.DebugFormat(format, args);
			public void InfoFormat(string format, params object[] args) => _log.InfoFormat(format, args);
			public void Warn(object message) => _log.Warn(message);
			public void WarnFormat(string format, params object[] args) => _log.WarnFormat(format, args);
			public void Error(object message) => _log.Error(message);
			public void Error(object message, Exception exception) => _log.Error(message, exception);
			public void ErrorFormat(string format, params object[] args) => _log.ErrorFormat(format, args);
		}
	}
}
