/*
 * Visibility of a Document, posted and read lowercased as public or private.
 */
using System;

namespace Scribd.Net
{
    public enum AccessTypes
    {
        Public,
        Private
    }
}
