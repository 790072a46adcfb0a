/*
 * Pairs a string value with an autofunction result and its accompanying text, both settable and
 * both set by the constructor.
 */
using Plugin.SEM.Interfaces.Enums;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Plugin.SEM.Interfaces
{
    public class ValueResultPair
    {
        [DataMember]
        public string Value { get; set; }
        [DataMember]
        public KeyValuePair<AutofunctionResult, string> Result { get; set; }
        public ValueResultPair(string value, KeyValuePair<AutofunctionResult,string> result)
        {
            Value = value;
            Result = result;
        }
    }
}
