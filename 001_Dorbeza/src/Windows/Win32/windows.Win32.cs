/*
 * Fixed-length inline UTF-16 character buffers of 64, 128 and 256 chars for interop structs, plus
 * a SafeHandle that destroys a menu handle when released. Each buffer type gives span views over
 * its storage. Its ToString trims at the first null through SliceAtNull. Conversion from a string
 * or span copies the characters and zero-fills the rest.
 */
namespace Windows.Win32
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
	internal static class InlineArrayIndexerExtensions
	{
		/// <summary>
		/// Returns the text before the first '\0', or the whole span if it holds none; for example
		/// "ab\0cd" gives "ab", and an empty span gives an empty span.
		/// </summary>
		internal static global::System.ReadOnlySpan<char> SliceAtNull(this global::System.ReadOnlySpan<char> value)
		{
			var index = global::System.MemoryExtensions.IndexOf(value, '\0');

			return index switch
			{
				>= 0 => value.Slice(0, index),
				_ => value,
			};
		}
	}

	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = global::System.Runtime.InteropServices.CharSet.Unicode), global::System.Reflection.DefaultMemberAttribute("Item")]
	internal partial struct __char_128
	{
		/// <summary>
		/// Only the first char is declared; the nested struct's Size of 2 * 128 bytes reserves room
		/// for all 128 chars behind it.
		/// </summary>
		internal __char_128.__e__FixedBuffer Value;

		/// <summary>
		/// Builds a 128-char span starting at the first element; UnscopedRef lets the span point
		/// into this struct, so it is valid only as long as the struct itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnscopedRefAttribute]
		internal global::System.Span<char> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this.Value.FixedElementField, 128);

		/// <summary>
		/// Unsafe.AsRef turns the readonly reference into a plain ref so that CreateReadOnlySpan
		/// can accept it inside a readonly member.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.UnscopedRefAttribute]
		internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::System.Runtime.CompilerServices.Unsafe.AsRef(in this.Value.FixedElementField), 128);

		/// <summary>
		/// Chars after the first null are dropped; a buffer with no null yields all 128 chars.
		/// </summary>
		public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

		/// <summary>
		/// A null string becomes an empty span through AsSpan, so the result is all zeros.
		/// </summary>
		public static implicit operator __char_128(string value) => value.AsSpan();

		/// <summary>
		/// CopyTo throws if the input is longer than 128 chars; exactly 128 chars fill the buffer
		/// with no terminating null.
		/// </summary>
		public static implicit operator __char_128(global::System.ReadOnlySpan<char> value)
		{
			// The storage starts uninitialized, so both the copy and the clear below are needed to
			// leave no stale bytes.
			global::System.Runtime.CompilerServices.Unsafe.SkipInit(out __char_128 slice);
			value.CopyTo(slice.AsSpan());
			// For "abc" this is chars 3 to 127, which are zeroed so that ToString returns "abc".
			var remaining = slice.AsSpan()[value.Length..];
			remaining.Clear();
			return slice;
		}

		[global::System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
		[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 2 * 128, CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
		public partial struct __e__FixedBuffer
		{
			/// <summary>
			/// First char of the buffer; the others are reached only through the spans built from a
			/// reference to this field.
			/// </summary>
			public char FixedElementField;
		}
	}

	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = global::System.Runtime.InteropServices.CharSet.Unicode), global::System.Reflection.DefaultMemberAttribute("Item")]
	internal partial struct __char_256
	{
		/// <summary>
		/// Same layout and conversions as the 128-char buffer, with 256 chars.
		/// </summary>
		internal __char_256.__e__FixedBuffer Value;

		[global::System.Diagnostics.CodeAnalysis.UnscopedRefAttribute]
		internal global::System.Span<char> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this.Value.FixedElementField, 256);

		[global::System.Diagnostics.CodeAnalysis.UnscopedRefAttribute]
		internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::System.Runtime.CompilerServices.Unsafe.AsRef(in this.Value.FixedElementField), 256);

		public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

		public static implicit operator __char_256(string value) => value.AsSpan();

		public static implicit operator __char_256(global::System.ReadOnlySpan<char> value)
		{
			global::System.Runtime.CompilerServices.Unsafe.SkipInit(out __char_256 slice);
			value.CopyTo(slice.AsSpan());
			var remaining = slice.AsSpan()[value.Length..];
			remaining.Clear();
			return slice;
		}

		[global::System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
		[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 2 * 256, CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
		public partial struct __e__FixedBuffer
		{
			public char FixedElementField;
		}
	}

	[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, CharSet = global::System.Runtime.InteropServices.CharSet.Unicode), global::System.Reflection.DefaultMemberAttribute("Item")]
	internal partial struct __char_64
	{
		/// <summary>
		/// Same layout and conversions as the 128-char buffer, with 64 chars.
		/// </summary>
		internal __char_64.__e__FixedBuffer Value;

		[global::System.Diagnostics.CodeAnalysis.UnscopedRefAttribute]
		internal global::System.Span<char> AsSpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateSpan(ref this.Value.FixedElementField, 64);

		[global::System.Diagnostics.CodeAnalysis.UnscopedRefAttribute]
		internal readonly global::System.ReadOnlySpan<char> AsReadOnlySpan() => global::System.Runtime.InteropServices.MemoryMarshal.CreateReadOnlySpan(ref global::System.Runtime.CompilerServices.Unsafe.AsRef(in this.Value.FixedElementField), 64);

		public override readonly string ToString() => this.AsReadOnlySpan().SliceAtNull().ToString();

		public static implicit operator __char_64(string value) => value.AsSpan();

		public static implicit operator __char_64(global::System.ReadOnlySpan<char> value)
		{
			global::System.Runtime.CompilerServices.Unsafe.SkipInit(out __char_64 slice);
			value.CopyTo(slice.AsSpan());
			var remaining = slice.AsSpan()[value.Length..];
			remaining.Clear();
			return slice;
		}

		[global::System.Runtime.CompilerServices.UnsafeValueTypeAttribute]
		[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 2 * 64, CharSet = global::System.Runtime.InteropServices.CharSet.Unicode)]
		public partial struct __e__FixedBuffer
		{
			public char FixedElementField;
		}
	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
	internal partial class DestroyMenuSafeHandle : global::System.Runtime.InteropServices.SafeHandle
	{
		/// <summary>
		/// Passed to the base class as the invalid-handle value; the real handle is stored
		/// afterwards.
		/// </summary>
		private static readonly global::System.IntPtr INVALID_HANDLE_VALUE = new global::System.IntPtr(-1L);

		/// <summary>
		/// With ownsHandle false, the base class never calls ReleaseHandle, so the menu is left for
		/// its owner to destroy.
		/// </summary>
		internal DestroyMenuSafeHandle(global::System.IntPtr preexistingHandle, bool ownsHandle = true)
		: base(INVALID_HANDLE_VALUE, ownsHandle) => this.SetHandle(preexistingHandle);

		/// <summary>
		/// Both -1 and 0 count as invalid, so ReleaseHandle is not run for either.
		/// </summary>
		public override bool IsInvalid => this.handle.ToInt64() is -1 or 0L;

		/// <summary>
		/// Run by SafeHandle for a valid, owned handle; it destroys the menu and returns
		/// DestroyMenu's success result.
		/// </summary>
		protected override bool ReleaseHandle() => (bool)global::Windows.Win32.PInvoke.DestroyMenu((global::Windows.Win32.UI.WindowsAndMessaging.HMENU)this.handle);
	}
}
