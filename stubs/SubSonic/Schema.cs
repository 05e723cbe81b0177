// Stand-in for SubSonic (not served): the column attributes that the Db* classes carry.
using System;

namespace SubSonic.SqlGeneration.Schema
{
    /// <summary>
    /// Stores the property in a TEXT column of any length.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SubSonicLongStringAttribute : Attribute
    {
    }

    /// <summary>
    /// Stores the property in a VARCHAR column of the given length.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class SubSonicStringLengthAttribute : Attribute
    {
        public int Length { get; private set; }

        public SubSonicStringLengthAttribute(int length)
        {
            Length = length;
        }
    }
}
