using System;
using System.Runtime.Serialization;
using System.Security;

namespace g
{
    [Serializable]
    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        private const string formatString = "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";
        private Exception ete;

        protected ModuleLoadExceptionHandlerException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            string name = "NestedException";
            Type type = typeof(Exception);
            NestedException = (Exception)info.GetValue(name, type);
        }

        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException
        {
            get { return ete; }
            set { ete = value; }
        }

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
            string text;
            if (NestedException != null)
            {
                text = NestedException.ToString();
            }
            else
            {
                text = string.Empty;
            }
            object[] args = new object[4];
            Type type = GetType();
            args[0] = type;
            string message;
            bool flag = Message != null;
            if (flag)
            {
                message = Message;
            }
            else
            {
                message = string.Empty;
            }
            args[1] = message;
            string text2;
            bool flag2 = innerText != null;
            if (flag2)
            {
                text2 = innerText;
            }
            else
            {
                text2 = string.Empty;
            }
            args[2] = text2;
            string text3;
            bool flag3 = text != null;
            if (flag3)
            {
                text3 = text;
            }
            else
            {
                text3 = string.Empty;
            }
            args[3] = text3;
            return string.Format(formatString, args);
        }

        [SecurityCritical]
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            Type type = typeof(Exception);
            Exception obj = NestedException;
            info.AddValue("NestedException", obj, type);
        }
    }
}
