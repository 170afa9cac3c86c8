using AppLibrary.Models;
namespace AppLibrary
{
    /// <summary>
    /// Holds no state and does no work; the using only pulls in the model namespace.
    /// </summary>
    public class AppLibrary
    {
        public AppLibrary()
        {
        }
    }
}
