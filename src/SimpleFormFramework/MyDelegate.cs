/*
 * Declares a parameterless delegate type that returns nothing, for plain callbacks.
 */
namespace SimpleFormFramework
{
    public delegate void MyDelegate();
}
