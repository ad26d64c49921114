/*
 * Two parameterless commands that a documents grid can invoke, neither returning a value.
 */
namespace DocumentApp.Core.Services.Contracts
{
    public interface IDocumentsGridSpecialCommands
    {
        void ShowEndCutomers();
        void ShowFilterNavigation();
    }
}
