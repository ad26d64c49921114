/*
 * Contract with a single method, RegisterMessages, which takes nothing and returns nothing.
 */
namespace DocumentApp.Core.Helpers
{
    public interface IStartHelper
    {
        void RegisterMessages();
    }
}
