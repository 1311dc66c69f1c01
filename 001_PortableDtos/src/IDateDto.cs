/*
 * Exposes one settable date for any DTO that carries it.
 */
using System;

namespace Portable.Dtos
{
    public interface IDateDto
    {
        DateTime Date { get; set; }
    }
}
