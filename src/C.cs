using System;

namespace BlocklyAts
{
    /// <summary>
    /// The conversions and arithmetic that the handlers call on their dynamic fields. Each takes
    /// any value (int, double, bool, or null for a field not yet set) and converts it with
    /// System.Convert.
    /// </summary>
    public static class C
    {
        public static int Int(object value)
        {
            return Convert.ToInt32(value);
        }

        public static double Dbl(object value)
        {
            return Convert.ToDouble(value);
        }

        public static double Sub(object a, object b)
        {
            return Convert.ToDouble(a) - Convert.ToDouble(b);
        }

        public static double Mul(object a, object b)
        {
            return Convert.ToDouble(a) * Convert.ToDouble(b);
        }
    }
}
