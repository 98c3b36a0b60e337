/*
 * Wraps a 32-bit int as a Win32-style boolean: zero is false and any other value is true, while a
 * BOOL built from a bool stores 1 or 0.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Windows.Win32.Foundation
{
    [DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly partial struct BOOL : IEquatable<BOOL>
    {
        internal readonly int Value;
        internal BOOL(int value) => this.Value = value;
        internal BOOL(bool value) => this.Value = value ? 1 : 0;

        public static implicit operator int(BOOL value) => value.Value;
        public static explicit operator BOOL(int value) => new BOOL(value);
        public static implicit operator bool(BOOL value) => value.Value != 0;
        public static implicit operator BOOL(bool value) => new BOOL(value);
        /// <summary>
        /// Equality compares raw values, so a BOOL holding 2 differs from one made from true (1),
        /// even though both convert to true.
        /// </summary>
        public static bool operator ==(BOOL left, BOOL right) => left.Value == right.Value;
        public static bool operator !=(BOOL left, BOOL right) => !(left == right);
        public bool Equals(BOOL other) => this.Value == other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is BOOL other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
        /// <summary>
        /// Prints the raw value in hex, e.g. 1 as 0x1.
        /// </summary>
        public override string ToString() => $"0x{this.Value:x}";
    }
}
