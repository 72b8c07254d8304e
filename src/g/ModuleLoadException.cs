/*
 * Serializable exception holding a message and an inner exception; the protected constructor
 * rebuilds it during deserialization.
 */
using System;
using System.Runtime.Serialization;

namespace g
{
    [Serializable]
    internal class ModuleLoadException : Exception
    {
        protected ModuleLoadException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public ModuleLoadException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
