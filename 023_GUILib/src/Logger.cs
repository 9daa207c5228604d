/*
 * Collects timestamped messages in memory, each tagged with a LogPriority, and reports them as
 * counts or formatted text. Counting and formatting test each message's priority against a mask
 * with bitwise AND, so a combined mask such as Error | Warning | Information selects every message
 * that carries any of those flags. Messages stay in insertion order until Reset clears them, and
 * DefaultInstance is one shared logger.
 */
namespace GUILib;  
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;

  public class Logger
  {
    /// <summary>
    /// The format arguments are {0} message, {1} priority and {2} timestamp, the order in which
    /// FormatMessages and LogMessage.ToString pass them.
    /// </summary>
    public const string FullFormat = "[{1}] {2:yyyy-MM-dd hh:mm:ss.fff}: {0}";
    public const string ShortFormat = "{0}";
    public static readonly Logger DefaultInstance = new Logger();
    private readonly List<LogMessage> messageList = new List<LogMessage>();

    public int ErrorCount
    {
      get
      {
        return this.CountMessages(LogPriority.Error);
      }
    }

    public int WarningCount
    {
      get
      {
        return this.CountMessages(LogPriority.Warning);
      }
    }

    public int InfoCount
    {
      get
      {
        return this.CountMessages(LogPriority.Information);
      }
    }

    public int MessageCount
    {
      get
      {
        return this.messageList.Count;
      }
    }

    public string FullLog
    {
      get
      {
        return this.FormatMessages(Logger.FullFormat, LogPriority.Error | LogPriority.Warning | LogPriority.Information);
      }
    }

    public string ShortLog
    {
      get
      {
        return this.FormatMessages(Logger.ShortFormat, LogPriority.Error | LogPriority.Warning | LogPriority.Information);
      }
    }

    public void Reset()
    {
      this.messageList.Clear();
    }

    public void LogError(string message, Exception exception)
    {
      this.Log(new LogMessage(Logger.ExceptionToString(message, exception), LogPriority.Error));
    }

    public void LogError(Exception exception)
    {
      this.Log(new LogMessage(Logger.ExceptionToString(exception), LogPriority.Error));
    }

    public void LogError(string message)
    {
      this.Log(new LogMessage(message, LogPriority.Error));
    }

    public void LogWarning(string message)
    {
      this.Log(new LogMessage(message, LogPriority.Warning));
    }

    public void LogInfo(string message)
    {
      this.Log(new LogMessage(message, LogPriority.Information));
    }

    public int CountMessages(LogPriority prio)
    {
      // A message counts when its priority shares any bit with prio; a zero mask counts nothing.
      return this.messageList.Count(m => (m.Priority & prio) != 0);
    }

    /// <summary>
    /// Output follows insertion order, with a line break after each match; an empty log or no
    /// matches gives an empty string.
    /// </summary>
    public string FormatMessages(string format, LogPriority prio)
    {
      StringBuilder stringBuilder = new StringBuilder();
      foreach (LogMessage message in this.messageList)
      {
        if ((message.Priority & prio) != 0)
          stringBuilder.AppendFormat(format, message.Message, message.Priority, message.TimeStamp).AppendLine();
      }
      return stringBuilder.ToString();
    }

    private void Log(LogMessage message)
    {
      this.messageList.Add(message);
    }

    private static string ExceptionToString(Exception exception)
    {
      return exception.Message;
    }

    /// <summary>
    /// Only the exception's Message is kept, appended after the caller's text with one space; the
    /// stack trace and inner exceptions are dropped.
    /// </summary>
    private static string ExceptionToString(string message, Exception exception)
    {
      return message + " " + Logger.ExceptionToString(exception);
    }
  }

  internal class LogMessage
  {
    public LogMessage(string message, LogPriority prio)
    {
      // The timestamp is the local time at which the message is created, not the time it is
      // formatted.
      this.TimeStamp = DateTime.Now;
      this.Message = message;
      this.Priority = prio;
    }

    public string Message { get; private set; }

    public LogPriority Priority { get; private set; }

    public DateTime TimeStamp { get; private set; }

    public override string ToString()
    {
      return string.Format(Logger.FullFormat, this.Message, this.Priority, this.TimeStamp);
    }
  }
