/*
 * Four byte fields, declared in the order blue, green, red, then alpha.
 */
using System;
using System.Windows;
using System.Windows.Interop;

namespace UI.Utilities.Helpers
{    
    public struct Bgra32
    {
        public Byte Blue;
        public Byte Green;
        public Byte Red;
        public Byte Alpha;
    }
}
