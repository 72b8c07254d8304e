/*
 * A serializable exception with no data of its own; the protected constructor rebuilds it from
 * serialized state.
 */
using System;
using System.Runtime.Serialization;

namespace g
{
     [Serializable]
	internal class OpenMPWithMultipleAppdomainsException : Exception
	{
		 protected OpenMPWithMultipleAppdomainsException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public OpenMPWithMultipleAppdomainsException()
			: base()
		{
		}
	}
}
