/*
 * Holds a single integer code, which Invoice references as its department.
 */
namespace Dialogs2
{
    internal class Department
    {
        public virtual int Code { get; set; }
    }
}
