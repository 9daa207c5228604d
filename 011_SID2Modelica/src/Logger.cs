/*
 * Message sink with info, warning and error levels, used by parsing and visitors.
 */
namespace SID2Modelica
{
    public interface Logger
	{
		void Info(string message);
		void Warn(string message);
		void Error(string message);
    }
}
