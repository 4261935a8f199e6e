/// <summary>
/// Holds one shared LogSender behind a static instance that callers may replace.
/// </summary>
public class AldeniaManager
{
    public static AldeniaManager instance = new AldeniaManager();

    public LogSender logSender = new LogSender();
}
