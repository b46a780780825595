/*
 * Exception for profile, sign-in and server-reported errors, carrying their message.
 */
using System;
           

namespace DradaTor.COM.Win.Connector
{
    public class TsException : Exception
    {
        public TsException(String message) : base(message)
        {
        }

    }
}
