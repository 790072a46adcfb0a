/*
 * Names a public parameterless method on the decorated property's class that returns the names of
 * properties to hide, and calls that method by reflection when asked.
 */
using System;
using System.Collections.Generic;

namespace Plugin.SEM.Interfaces.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = false)]
    public class VisibilityConditionAttribute : Attribute
    {
        private string methodName;

        public VisibilityConditionAttribute(string methodName)
        {
            this.methodName = methodName;
        }

        public List<string> GetHiddenProperties(Object instance)
        {
            try
            {
                // Any lookup or invocation failure, or a result that is not a List<string>, ends
                // in an empty list.
                var result = instance.GetType().GetMethod(methodName).Invoke(instance, null);
                if (result is List<string>)
                {
                    return result as List<string>;
                }
            }
            catch
            {
            }
            return new List<string>();
        }
    }
}
