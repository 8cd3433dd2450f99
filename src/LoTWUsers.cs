/*
 * Provides a static callsign check that reports false for every call passed in.
 */
using System;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static Boolean CheckIfInList(string call)
        {
            return false;
        }
    }
}
