/*
 * An exception that carries two failures at once: the usual inner exception and a second, nested
 * one. ToString lays both out in labelled primary and nested sections, and serialization stores
 * the nested one under its own key so that it survives a round trip.
 */
using System;
using System.Runtime.Serialization;
using System.Security;

namespace g
{
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// {0} is the exception type, {1} the message, {2} the inner exception text and {3} the
        /// nested exception text.
        /// </summary>
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        private Exception nestedException;

        /// <summary>
        /// Reads back the value that GetObjectData wrote; the key "NestedException" must match in
        /// both places or deserialization fails to find it.
        /// </summary>
        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            NestedException = (Exception)info.GetValue("NestedException", typeof(Exception));
        }

        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException
        {
            get { return nestedException; }
            set { nestedException = value; }
        }

        /// <summary>
        /// A missing inner exception, nested exception or message becomes an empty section rather
        /// than failing, so the output always has all four parts.
        /// </summary>
        public override string ToString()
        {
            string innerText;
            if (InnerException != null)
            {
                innerText = InnerException.ToString();
            }
            else
            {
                innerText = string.Empty;
            }
            string nestedText;
            if (NestedException != null)
            {
                nestedText = NestedException.ToString();
            }
            else
            {
                nestedText = string.Empty;
            }
            object[] args = new object[4];
            // Formatting a Type object yields its full name, so the first line shows the concrete
            // exception type.
            args[0] = GetType();
            string message;
            if (Message != null)
            {
                message = Message;
            }
            else
            {
                message = string.Empty;
            }
            args[1] = message;
            string primaryArgument;
            if (innerText != null)
            {
                primaryArgument = innerText;
            }
            else
            {
                primaryArgument = string.Empty;
            }
            args[2] = primaryArgument;
            string nestedArgument;
            if (nestedText != null)
            {
                nestedArgument = nestedText;
            }
            else
            {
                nestedArgument = string.Empty;
            }
            args[3] = nestedArgument;
            return string.Format(formatString, args);
        }

        /// <summary>
        /// Writes the base data first, then adds the nested exception so the protected constructor
        /// can restore it.
        /// </summary>
        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("NestedException", NestedException, typeof(Exception));
        }
    }
}
