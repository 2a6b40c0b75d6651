/*
 * Holds one nullable DateTime, so a null Value means no date.
 */
using System;

namespace FenreFen.ResultModels
{
    public class DateTimeResult
    {
        public DateTime? Value { get; set; }
    }
}
