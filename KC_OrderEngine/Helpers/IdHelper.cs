/*
 * Builds a child Guid that keeps the parent's first four groups and ends in the iterator's decimal
 * digits.
 */
using System;
using System.Collections.Generic;

namespace KC_OrderEngine.Helpers
{
    internal static class IdHelper
    {
        internal static Guid CreateCustomSlaveGuidForParent(Guid parentGuid, int iterator)
        {
            string guidString = parentGuid.ToString();
            guidString = guidString.Remove(guidString.Length - 12, 12) + "000000000000";
            string iteratorString = iterator.ToString();

            // The iterator digits are right-aligned in a zeroed last group, so iterator 42 gives a
            // last group of 000000000042.
            string newGuidString = guidString.Remove(guidString.Length - iteratorString.Length, iteratorString.Length) + iteratorString;

            return new Guid(newGuidString);
        }
    }
}
