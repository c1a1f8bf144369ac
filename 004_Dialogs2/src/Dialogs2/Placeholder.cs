/*
 * Declares an empty type with only a parameterless constructor and no state.
 */
namespace Dialogs2
{
    internal class Placeholder
    {
        public Placeholder()
        {
        }
    }
}
