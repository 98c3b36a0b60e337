/*
 * Wraps a pointer-sized signed integer (32 or 64 bits, following the process), with implicit
 * conversion both ways to nint and equality by raw value.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

namespace Windows.Win32.Foundation
{
    [DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly partial struct LPARAM : IEquatable<LPARAM>
    {
        internal readonly nint Value;
        internal LPARAM(nint value) => this.Value = value;

        public static implicit operator nint(LPARAM value) => value.Value;
        public static implicit operator LPARAM(nint value) => new LPARAM(value);
        public static bool operator ==(LPARAM left, LPARAM right) => left.Value == right.Value;
        public static bool operator !=(LPARAM left, LPARAM right) => !(left == right);
        public bool Equals(LPARAM other) => this.Value == other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is LPARAM other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
        /// <summary>
        /// Hex without padding, in two's complement for negatives, so -1 prints as 0xffffffff in a
        /// 32-bit process and 0xffffffffffffffff in a 64-bit one.
        /// </summary>
        public override string ToString() => $"0x{this.Value:x}";
    }
}
