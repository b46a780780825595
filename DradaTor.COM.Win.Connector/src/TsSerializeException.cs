/*
 * Wraps a serialization failure, keeping only the inner exception's message.
 */
using System;
           

namespace DradaTor.COM.Win.Connector
{
    public class TsSerializeException : Exception
    {
        public TsSerializeException(Exception ex) : base(ex.Message)
        {
        }

    }
}
