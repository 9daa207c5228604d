/*
 * Serializable internal exception for fault analysis errors, built with no argument, with a
 * message, or with a message and an inner exception, plus a protected serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace FaultAugmenterTools
{
    [Serializable]
    internal class FaultAnalyserException : Exception
    {
        public FaultAnalyserException()
        {
        }

        public FaultAnalyserException(string message) : base(message)
        {
        }

        public FaultAnalyserException(string message, Exception inner) : base(message, inner)
        {
        }

        protected FaultAnalyserException(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
