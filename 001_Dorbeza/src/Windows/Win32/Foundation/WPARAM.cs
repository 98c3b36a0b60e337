/*
 * Wraps a pointer-sized unsigned integer, with equality and hashing by raw value.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Windows.Win32.Foundation
{
    [DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly partial struct WPARAM : IEquatable<WPARAM>
    {
        internal readonly nuint Value;
        internal WPARAM(nuint value) => this.Value = value;

        /// <summary>
        /// Both conversions are implicit, so a WPARAM and an nuint can be passed for each other
        /// without a cast.
        /// </summary>
        public static implicit operator nuint(WPARAM value) => value.Value;
        public static implicit operator WPARAM(nuint value) => new WPARAM(value);
        public static bool operator ==(WPARAM left, WPARAM right) => left.Value == right.Value;
        public static bool operator !=(WPARAM left, WPARAM right) => !(left == right);
        public bool Equals(WPARAM other) => this.Value == other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is WPARAM other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
        /// <summary>
        /// Prints the value in hex with no padding, e.g. 255 as 0xff.
        /// </summary>
        public override string ToString() => $"0x{this.Value:x}";
    }
}
