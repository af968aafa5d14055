/*
 * Single-method contract for passing a message string to a receiver.
 */
namespace QuaviNex.Interfaces
{
	public interface IMsg
	{
        void UpdateMessage(string msg);
	}
}
