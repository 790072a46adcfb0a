using System;

namespace Plugin.SEM.Datastructures.Attributes
{
    /// <summary>
    /// Marks whether a member is supported.
    /// </summary>
    public class SupportAttribute : Attribute
    {
        public SupportAttribute(bool supported)
        {
        }
    }
}
