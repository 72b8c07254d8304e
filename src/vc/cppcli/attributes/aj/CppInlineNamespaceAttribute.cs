/*
 * Repeatable assembly attribute in namespace aj; the namespace name passed in is never stored.
 */
using System;

namespace vc.cppcli.attributes.aj
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    internal class CppInlineNamespaceAttribute : Attribute
    {
        public CppInlineNamespaceAttribute(string namespaceName)
        {
        }
    }
}
