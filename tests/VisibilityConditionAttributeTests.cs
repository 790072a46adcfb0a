/*
 * Checks that VisibilityConditionAttribute calls the named method on the owner and returns its
 * list of hidden property names, and that it falls back to an empty result when that call cannot
 * produce a List<string>.
 */
using System;
using System.Collections.Generic;
using Plugin.SEM.Interfaces.Attributes;
using Xunit;

namespace Plugin.SEM.Interfaces.Tests
{
    public class VisibilityConditionAttributeTests
    {
        public class Owner
        {
            /// <summary>
            /// This method returns the List&lt;string&gt; the attribute expects; the other two
            /// methods throw or return another type.
            /// </summary>
            public List<string> Hidden() => new List<string> { "Name" };

            public List<string> Throws() => throw new InvalidOperationException();

            public string[] OtherType() => new[] { "Name" };
        }

        [Fact]
        public void GetHiddenPropertiesReturnsTheNamedMethodsList()
        {
            Assert.Equal(new[] { "Name" }, new VisibilityConditionAttribute("Hidden").GetHiddenProperties(new Owner()));
        }

        /// <summary>
        /// A missing method, a method that throws and a method that returns string[] each give an
        /// empty result rather than an exception.
        /// </summary>
        [Theory]
        [InlineData("Missing")]
        [InlineData("Throws")]
        [InlineData("OtherType")]
        public void GetHiddenPropertiesIsEmptyWhenTheMethodFails(string methodName)
        {
            Assert.Empty(new VisibilityConditionAttribute(methodName).GetHiddenProperties(new Owner()));
        }
    }
}
