/*
 * Wraps a 32-bit status code: a negative value means failure, and zero or a positive value means
 * success. ThrowOnFailure turns a failing code into a .NET exception.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;

namespace Windows.Win32.Foundation
{
    [DebuggerDisplay("{Value}")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly partial struct HRESULT : IEquatable<HRESULT>
    {
        internal readonly int Value;
        internal HRESULT(int value) => this.Value = value;

        public static implicit operator int(HRESULT value) => value.Value;
        public static explicit operator HRESULT(int value) => new HRESULT(value);
        public static bool operator ==(HRESULT left, HRESULT right) => left.Value == right.Value;
        public static bool operator !=(HRESULT left, HRESULT right) => !(left == right);
        public bool Equals(HRESULT other) => this.Value == other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HRESULT other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
        /// <summary>
        /// Always eight hex digits, so -1 prints as 0xffffffff and 0 as 0x00000000.
        /// </summary>
        public override string ToString() => $"0x{this.Value:x8}";

        internal bool Succeeded => this.Value >= 0;
        internal bool Failed => this.Value < 0;

        internal HRESULT ThrowOnFailure(nint errorInfo = default)
        {
            // Marshal.ThrowExceptionForHR throws only for failure codes. On success, control falls
            // through and the same value is returned, so calls can be chained.
            Marshal.ThrowExceptionForHR(this.Value, errorInfo);
            return this;
        }
    }
}
