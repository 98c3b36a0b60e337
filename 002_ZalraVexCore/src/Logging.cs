using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;

namespace ZalraVex.Core;

/// <summary>
/// Represents the logging, exporing logging callback management, native interop, and signatures.
/// Sets and invokes a delegate callback to log a message with a given style and severity as it is reported by the core library.
/// </summary>
public partial class Logging
{
    public static partial class Native
    {
        /// <summary>
        /// Represents a callback method to report a log base on given severity the core library.
        ///
        /// You can unsubscribe from log messages by passing a null to the <see cref="ZalraVexLogging_setLoggingCallback"/> method.
        /// </summary>
        /// <param name="data">Any state, object, structure or class that you would like to marshall from the calling code and passed through the <see cref="ZalraVexLogging_setLoggingCallback"/> method. Commonly a reference to the calling object (a 'this' pointer) is utilized here. If no custom data is required, passing nullptr is common when mapping this signature.</param>
        /// <param name="severity">The severity level of the source message.</param>
        /// <param name="presentation_style">
        /// A bit map that signals how the message should be presented in modern system veneers that support these and their designated bits.
        /// 
        /// A toast message is a brief presentation that provides important information to the end user and will fade away after a short period of time. This can be communicated to the UI by setting the <see cref="PresentationStyle.Toast"/> (1 &lt;&lt; 1) bit.
        /// 
        /// A notification message is a message that may contain immediately important content, and will not fade away until the user has taken at least one action to acknowledge the message. This can be communicated to the UI by setting the  <see cref="PresentationStyle.Notification"/> (1 &lt;&lt; 2) bit. 
        /// 
        /// Passing zero instructs the presentation layer to ignore the message. <see cref="PresentationStyle.LogFile"/> (1 &lt;&lt; 0) (1) sets or unsets whether the message is logged or not. <see cref="PresentationStyle"/>.
        ///</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void ZalraVexLogging_loggingCallback(
            void* data,
            [MarshalUsing(typeof(Utf8StringMarshaller))] string message,
            Severity severity,
            PresentationStyle presentation_style
        );

        /// <summary>
        /// Registers the managed delegate the core library calls for each log message, and passing
        /// null unsubscribes. The marshalled function pointer stays valid only while the delegate
        /// object is alive, so the caller must keep a reference to it (for example in a static
        /// field) for as long as it is registered. If the delegate is garbage collected while
        /// native code still holds the pointer, the next log call jumps into freed memory. The data
        /// pointer is handed back unchanged as the first callback argument.
        /// </summary>
        [LibraryImport("ServiceCore", StringMarshalling = StringMarshalling.Utf8)]
        [UnmanagedCallConv(CallConvs = new[] { typeof(CallConvCdecl) })]
        public static unsafe partial void ZalraVexLogging_setLoggingCallback(ZalraVexLogging_loggingCallback? cb, void* data);
    }

    /// <summary>
    /// A bitmap representing logging behavior.
    /// </summary>
    [Flags]
    public enum PresentationStyle
    {
        /// <summary>
        /// Indicates that the message should be saved to the log file.
        /// </summary>
        LogFile = 1 << 0,

        /// <summary>
        /// Indicates that the message should be shown to the user as a Notification.
        /// </summary>
        Notification = 1 << 2,

        /// <summary>
        /// Indicates that the message should be shown to the user as a Toast message.
        /// </summary>
        Toast = 1 << 1,

        PresentTraceLog = LogFile,
        PresentDialogLog = Notification,
        PresentInAppNotification = Toast
    }

    /// <summary>
    /// The Severity of a logging entry.
    /// </summary>
    public enum Severity
    {
        /// <summary>
        /// A message that is typically not shown unless in a debug session, can be presented optionally.
        /// </summary>
        Debug = -1,

        /// <summary>
        /// A message that is typically shown to the user regarding state information.
        /// </summary>
        Info = 0,

        /// <summary>
        /// A message typically shown to the user indicating a failure to complete a task in the core library.
        /// Some tasks may remain in an undefined state and require user/system intervention.
        /// </summary>
        Error = 1,

        Warning = 2,
        Information = Info
    }
}
