using AppLibrary.Models;
namespace AppLibrary
{
    /// <summary>
    /// Holds no state and does no work; the usings only pull in the model, request and response
    /// namespaces.
    /// </summary>
    public class AppLibrary
    {
        public AppLibrary()
        {
        }
    }
}
