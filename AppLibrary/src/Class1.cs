/*
 * Declares an empty class with no access modifier, so it is internal to this assembly.
 */
namespace AppLibrary.Models
{
    class Class1
    {
    }
}
