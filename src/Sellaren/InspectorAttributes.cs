using System;

namespace Sellaren
{
    /// <summary>
    /// Edits an enum field as a set of flags in the inspector.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class EnumFlagsAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a string field that the editor fills with an id unique to its object.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class UniqueIdentifierAttribute : Attribute
    {
    }
}
