// Part of the in-memory stand-in for the business kernel and its database.
using System;

namespace BaseWrapper
{
    /// <summary>
    /// A value object of the kernel (date, amount, ...).
    /// </summary>
    public interface VObject : IDisposable
    {
    }
}
