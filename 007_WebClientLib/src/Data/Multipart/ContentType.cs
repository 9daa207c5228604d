/*
 * Kinds of value that a multipart data field can carry.
 */
using System;

namespace WebClientLib.Data.Multipart
{
    public enum ContentType
    {
        Unknown,
        Text,
        Date,
        File,
        Double,
        Integer,
        GUID,
        Boolean
    };

}
