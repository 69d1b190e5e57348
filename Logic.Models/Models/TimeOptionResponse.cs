/*
 * Pairs a chosen time option enum with the chosen DateTime.
 */
using System;
using Logic.Models.Enums;

namespace Logic.Models.Models
{
    public class TimeOptionResponse
    {
        public TimeOptionEnum TimeOptionEnum { get; set; }
        public DateTime ChoosedTime { get; set; }
    }
}
