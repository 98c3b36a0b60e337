using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.System.Power;
using Windows.Win32.System.Services;
using Windows.Win32.Graphics.Gdi;
using Windows.Win32.UI.Shell;
using Windows.Win32.UI.WindowsAndMessaging;

// 2025-08-14 - In lieu of fixing Windows.SDK.NET to provide the projections, just declare handles here ourselves.
namespace Windows.Win32.Graphics.Gdi
{
    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct HBRUSH : IEquatable<HBRUSH>
    {
        internal unsafe readonly void* Value;
        internal unsafe HBRUSH(void* value) => this.Value = value;
        internal unsafe HBRUSH(nint value) : this((void*)value)
        {
        }

        public unsafe static implicit operator void*(HBRUSH value) => value.Value;
        public unsafe static explicit operator HBRUSH(void* value) => new HBRUSH(value);
        public unsafe static bool operator ==(HBRUSH left, HBRUSH right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(HBRUSH left, HBRUSH right) => !(left == right);
        public unsafe bool Equals(HBRUSH other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HBRUSH other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string ToString() => $"0x{(nuint)this.Value:x}";
        public unsafe static implicit operator nint(HBRUSH value) => new nint(value.Value);
        public unsafe static explicit operator HBRUSH(nint value) => new HBRUSH(value.ToPointer());
        public unsafe static explicit operator HBRUSH(nuint value) => new HBRUSH(value.ToPointer());
    }

    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct HMONITOR : IEquatable<HMONITOR>
    {
        internal unsafe readonly void* Value;
        internal unsafe HMONITOR(void* value) => this.Value = value;
        internal unsafe HMONITOR(nint value) : this((void*)value)
        {
        }

        public unsafe static implicit operator void*(HMONITOR value) => value.Value;
        public unsafe static explicit operator HMONITOR(void* value) => new HMONITOR(value);
        public unsafe static bool operator ==(HMONITOR left, HMONITOR right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(HMONITOR left, HMONITOR right) => !(left == right);
        public unsafe bool Equals(HMONITOR other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HMONITOR other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string ToString() => $"0x{(nuint)this.Value:x}";
        public unsafe static implicit operator nint(HMONITOR value) => new nint(value.Value);
        public unsafe static explicit operator HMONITOR(nint value) => new HMONITOR(value.ToPointer());
        public unsafe static explicit operator HMONITOR(nuint value) => new HMONITOR(value.ToPointer());
    }
}

namespace Windows.Win32.UI.Shell
{
    [Guid("43826D1E-E718-42EE-BC55-A1E261C37BFE")]
    [SupportedOSPlatform("windows5.1.2600")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal unsafe partial struct IShellItem
    {
        internal unsafe HRESULT QueryInterface<T>(out T* ppv)
            where T : unmanaged
        {
            var iid = typeof(T).GUID;
            void* p;
            HRESULT hr = this.QueryInterface(&iid, &p);
            if (hr.Succeeded)
                ppv = (T*)p;
            else
                ppv = null;
            return hr;
        }
    }

    [Guid("7E9FB0D3-919F-4307-AB2E-9B1860310C93")]
    [SupportedOSPlatform("windows6.0.6000")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal unsafe partial struct IShellItem2
    {
        [OverloadResolutionPriority(1)]
        internal unsafe void BindToHandler(Windows.Win32.System.Com.IBindCtx* pbc, in Guid bhid, in Guid riid, out void* ppv)
        {
            fixed (void** local_ppv = &ppv)
            {
                fixed (Guid* local_riid = &riid)
                {
                    fixed (Guid* local_bhid = &bhid)
                        this.BindToHandler(pbc, local_bhid, local_riid, local_ppv);
                }
            }
        }

        [OverloadResolutionPriority(1)]
        internal unsafe void GetString(in PropertiesSystem.PROPERTYKEY key, out Windows.Win32.Foundation.PWSTR ppsz)
        {
            fixed (Windows.Win32.Foundation.PWSTR* local_ppsz = &ppsz)
            {
                fixed (PropertiesSystem.PROPERTYKEY* local_key = &key)
                    this.GetString(local_key, local_ppsz);
            }
        }
    }
}

namespace Windows.Win32.UI.WindowsAndMessaging
{
    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct HCURSOR : IEquatable<HCURSOR>
    {
        internal unsafe readonly void* Value;
        internal unsafe HCURSOR(void* value) => this.Value = value;
        internal unsafe HCURSOR(nint value) : this((void*)value)
        {
        }

        public unsafe static implicit operator void*(HCURSOR value) => value.Value;
        public unsafe static explicit operator HCURSOR(void* value) => new HCURSOR(value);
        public unsafe static bool operator ==(HCURSOR left, HCURSOR right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(HCURSOR left, HCURSOR right) => !(left == right);
        public unsafe bool Equals(HCURSOR other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HCURSOR other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string ToString() => $"0x{(nuint)this.Value:x}";
        public unsafe static implicit operator nint(HCURSOR value) => new nint(value.Value);
        public unsafe static explicit operator HCURSOR(nint value) => new HCURSOR(value.ToPointer());
        public unsafe static explicit operator HCURSOR(nuint value) => new HCURSOR(value.ToPointer());
        public unsafe static implicit operator HICON(HCURSOR value) => new HICON(value.Value);
    }

    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct HICON : IEquatable<HICON>
    {
        internal unsafe readonly void* Value;
        internal unsafe HICON(void* value) => this.Value = value;
        internal unsafe HICON(nint value) : this((void*)value)
        {
        }

        internal static HICON Null => default;

        public unsafe static implicit operator void*(HICON value) => value.Value;
        public unsafe static explicit operator HICON(void* value) => new HICON(value);
        public unsafe static bool operator ==(HICON left, HICON right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(HICON left, HICON right) => !(left == right);
        public unsafe bool Equals(HICON other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HICON other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string ToString() => $"0x{(nuint)this.Value:x}";
        public unsafe static implicit operator nint(HICON value) => new nint(value.Value);
        public unsafe static explicit operator HICON(nint value) => new HICON(value.ToPointer());
        public unsafe static explicit operator HICON(nuint value) => new HICON(value.ToPointer());
    }
}

namespace Windows.Win32.Foundation
{
    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct HANDLE : IEquatable<HANDLE>
    {
        internal unsafe readonly void* Value;
        internal unsafe HANDLE(void* value) => this.Value = value;
        internal unsafe HANDLE(nint value) : this((void*)value)
        {
        }

        public unsafe static implicit operator void*(HANDLE value) => value.Value;
        public unsafe static explicit operator HANDLE(void* value) => new HANDLE(value);
        public unsafe static bool operator ==(HANDLE left, HANDLE right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(HANDLE left, HANDLE right) => !(left == right);
        public unsafe bool Equals(HANDLE other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HANDLE other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string ToString() => $"0x{(nuint)this.Value:x}";
        public unsafe static implicit operator nint(HANDLE value) => new nint(value.Value);
        public unsafe static explicit operator HANDLE(nint value) => new HANDLE(value.ToPointer());
        public unsafe static explicit operator HANDLE(nuint value) => new HANDLE(value.ToPointer());
    }

    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct HINSTANCE : IEquatable<HINSTANCE>
    {
        internal unsafe readonly void* Value;
        internal unsafe HINSTANCE(void* value) => this.Value = value;
        internal unsafe HINSTANCE(nint value) : this((void*)value)
        {
        }

        internal static HINSTANCE Null => default;

        public unsafe static implicit operator void*(HINSTANCE value) => value.Value;
        public unsafe static explicit operator HINSTANCE(void* value) => new HINSTANCE(value);
        public unsafe static bool operator ==(HINSTANCE left, HINSTANCE right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(HINSTANCE left, HINSTANCE right) => !(left == right);
        public unsafe bool Equals(HINSTANCE other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HINSTANCE other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string ToString() => $"0x{(nuint)this.Value:x}";
        public unsafe static implicit operator nint(HINSTANCE value) => new nint(value.Value);
        public unsafe static explicit operator HINSTANCE(nint value) => new HINSTANCE(value.ToPointer());
        public unsafe static explicit operator HINSTANCE(nuint value) => new HINSTANCE(value.ToPointer());
    }

    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct HWND : IEquatable<HWND>
    {
        internal unsafe readonly void* Value;
        internal unsafe HWND(void* value) => this.Value = value;
        internal unsafe HWND(nint value) : this((void*)value)
        {
        }

        internal static HWND Null => default;

        public unsafe static implicit operator void*(HWND value) => value.Value;
        public unsafe static explicit operator HWND(void* value) => new HWND(value);
        public unsafe static bool operator ==(HWND left, HWND right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(HWND left, HWND right) => !(left == right);
        public unsafe bool Equals(HWND other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HWND other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string ToString() => $"0x{(nuint)this.Value:x}";
        public unsafe static implicit operator nint(HWND value) => new nint(value.Value);
        public unsafe static explicit operator HWND(nint value) => new HWND(value.ToPointer());
        public unsafe static explicit operator HWND(nuint value) => new HWND(value.ToPointer());
        public unsafe static implicit operator HANDLE(HWND value) => new HANDLE(value.Value);
    }

    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct LRESULT : IEquatable<LRESULT>
    {
        internal readonly nint Value;
        internal LRESULT(nint value) => this.Value = value;

        public static implicit operator nint(LRESULT value) => value.Value;
        public static explicit operator LRESULT(nint value) => new LRESULT(value);
        public static bool operator ==(LRESULT left, LRESULT right) => left.Value == right.Value;
        public static bool operator !=(LRESULT left, LRESULT right) => !(left == right);
        public bool Equals(LRESULT other) => this.Value == other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is LRESULT other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
        public override string ToString() => $"0x{this.Value:x}";
    }

    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{DebuggerDisplay}")]
    internal readonly struct PCWSTR : IEquatable<PCWSTR>
    {
        internal unsafe readonly char* Value;
        internal unsafe PCWSTR(char* value) => this.Value = value;
        public unsafe static explicit operator char*(PCWSTR value) => value.Value;
        public unsafe static implicit operator PCWSTR(char* value) => new PCWSTR(value);
        public unsafe bool Equals(PCWSTR other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is PCWSTR other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));

        public override unsafe string? ToString() => this.Value != null ? new string(this.Value) : null;

        private string DebuggerDisplay => this.ToString();
    }

    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{DebuggerDisplay,nq}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct PWSTR : IEquatable<PWSTR>
    {
        internal unsafe readonly char* Value;
        internal unsafe PWSTR(char* value) => this.Value = value;
        public unsafe static implicit operator char*(PWSTR value) => value.Value;
        public unsafe static implicit operator PWSTR(char* value) => new PWSTR(value);
        public unsafe static bool operator ==(PWSTR left, PWSTR right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(PWSTR left, PWSTR right) => !(left == right);
        public unsafe bool Equals(PWSTR other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is PWSTR other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string? ToString() => new PCWSTR(this.Value).ToString();
        public unsafe static implicit operator PCWSTR(PWSTR value) => new PCWSTR(value.Value);
        private string DebuggerDisplay => this.ToString();
    }
}

namespace Windows.Win32.System.Power
{
    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct HPOWERNOTIFY : IEquatable<HPOWERNOTIFY>
    {
        internal readonly nint Value;
        internal HPOWERNOTIFY(nint value) => this.Value = value;
        internal bool IsNull => this.Value == 0;

        public static implicit operator nint(HPOWERNOTIFY value) => value.Value;
        public static explicit operator HPOWERNOTIFY(nint value) => new HPOWERNOTIFY(value);
        public static bool operator ==(HPOWERNOTIFY left, HPOWERNOTIFY right) => left.Value == right.Value;
        public static bool operator !=(HPOWERNOTIFY left, HPOWERNOTIFY right) => !(left == right);
        public bool Equals(HPOWERNOTIFY other) => this.Value == other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HPOWERNOTIFY other && this.Equals(other);
        public override int GetHashCode() => this.Value.GetHashCode();
        public override string ToString() => $"0x{this.Value:x}";
    }
}

namespace Windows.Win32.System.Services
{
    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct SC_HANDLE : IEquatable<SC_HANDLE>
    {
        internal unsafe readonly void* Value;
        internal unsafe SC_HANDLE(void* value) => this.Value = value;
        public unsafe static implicit operator void*(SC_HANDLE value) => value.Value;
        public unsafe static explicit operator SC_HANDLE(void* value) => new SC_HANDLE(value);
        public unsafe static bool operator ==(SC_HANDLE left, SC_HANDLE right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(SC_HANDLE left, SC_HANDLE right) => !(left == right);
        public unsafe bool Equals(SC_HANDLE other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is SC_HANDLE other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string ToString() => $"0x{(nuint)this.Value:x}";
        public unsafe static implicit operator nint(SC_HANDLE value) => new nint(value.Value);
        public unsafe static explicit operator SC_HANDLE(nint value) => new SC_HANDLE(value.ToPointer());
        public unsafe static explicit operator SC_HANDLE(nuint value) => new SC_HANDLE(value.ToPointer());
    }
}

namespace Windows.Win32.UI.WindowsAndMessaging
{
    [StructLayout(LayoutKind.Sequential)]
    [DebuggerDisplay("{Value}")]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal readonly struct HMENU : IEquatable<HMENU>
    {
        internal unsafe readonly void* Value;
        internal unsafe HMENU(void* value) => this.Value = value;
        public unsafe static implicit operator void*(HMENU value) => value.Value;
        public unsafe static explicit operator HMENU(void* value) => new HMENU(value);
        public unsafe static bool operator ==(HMENU left, HMENU right) => (nint)left.Value == (nint)right.Value;
        public static bool operator !=(HMENU left, HMENU right) => !(left == right);
        public unsafe bool Equals(HMENU other) => (nint)this.Value == (nint)other.Value;
        public override bool Equals([NotNullWhen(true)] object? obj) => obj is HMENU other && this.Equals(other);
        public override unsafe int GetHashCode() => unchecked((int)(this.Value));
        public override unsafe string ToString() => $"0x{(nuint)this.Value:x}";
        public unsafe static implicit operator nint(HMENU value) => new nint(value.Value);
        public unsafe static explicit operator HMENU(nint value) => new HMENU(value.ToPointer());
        public unsafe static explicit operator HMENU(nuint value) => new HMENU(value.ToPointer());
    }
}
