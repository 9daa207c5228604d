/*
 * Serializable public exception for fault augmenter errors, built with no argument, with a
 * message, or with a message and an inner exception, plus a protected serialization constructor.
 */
using System;
using System.Runtime.Serialization;

namespace FaultAugmenterTools
{
    [Serializable]
    public class FaultAugmenterException : Exception
    {
        public FaultAugmenterException()
        {
        }

        public FaultAugmenterException(string message) : base(message)
        {
        }

        public FaultAugmenterException(string message, Exception inner) : base(message, inner)
        {
        }

        protected FaultAugmenterException(SerializationInfo info, StreamingContext context)
        {
        }
    }
}
