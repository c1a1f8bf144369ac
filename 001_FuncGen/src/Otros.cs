namespace FuncGen
{
    public class Otros
    {
        /// <summary>
        /// Wraps six strings in an anonymous object with fields f1 to f6, for serialization; the
        /// result type cannot be named by callers.
        /// </summary>
        public object obj1(string x1, string x2, string x3, string x4, string x5, string x6)
        {
            return new
            {
                f1 = x1,
                f2 = x2,
                f3 = x3,
                f4 = x4,
                f5 = x5,
                f6 = x6,
            };
        }

        /// <summary>
        /// Same as obj1 with four fields, f1 to f4.
        /// </summary>
        public object obj2(string x1, string x2, string x3, string x4)
        {
            return new
            {
                f1 = x1,
                f2 = x2,
                f3 = x3,
                f4 = x4
            };
        }
    }
}
