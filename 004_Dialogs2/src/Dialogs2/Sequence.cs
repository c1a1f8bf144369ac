/*
 * Holds one overridable integer value, which Invoice uses as its series.
 */
namespace Dialogs2
{
    public class Sequence
    {
        public virtual int Value { get; set; }
    }
}
